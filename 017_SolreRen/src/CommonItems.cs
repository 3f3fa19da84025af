/*
 * Draws electrical-installation symbols, plain shapes, cable runs, log-log diagrams and filled
 * curves onto an ActiveReports section Page, and turns numeric code strings into display texts for
 * reports. DrawFebGraphics is the only public drawing entry: it turns style names into Page state
 * (pen style, colours, text alignment) and then dispatches by element name to a private routine.
 * That routine reads the state back and draws at coordinates converted by GetInch or rotated by
 * GetXYpoint. The Page is shared, mutable state: routines set ForeColor, Font, alignment or
 * PenStyle as they go, and many reset ForeColor to black and PenWidth to 1 at the end, which later
 * symbols rely on. The other public members read a registry value, lower a run of rich text, test
 * report fields for visibility and look up resource strings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using GrapeCity.ActiveReports.Document.Section;
using Drawing2D = System.Drawing.Drawing2D;

namespace SolreRen
{
    #region public static class CommonItems
    /// <summary>
    /// Static helpers with no fields of their own; all state lives in the Page, the registry or the
    /// resources passed through, so calls may come in any order, but each drawing call leaves Page
    /// properties changed for whatever draws next.
    /// </summary>
    public static class CommonItems
    {
        #region Public Property strBackGround
        /// <summary>
        /// public static Color clBackGround
        /// </summary>
        public static System.Drawing.Color clBackGround => Color.FromArgb(223, 242, 252);
        #endregion // Public Property strBackGround
        #region Public Property strForeGround
        /// <summary>
        /// public static Color clForeGround
        /// </summary>
        public static System.Drawing.Color clForeGround => Color.Black;
        #endregion // Public Property strForeGround
        #region Public Property strLicCountry
        /// <summary>
        /// public static string strLicCountry
        /// </summary>
        public static string strLicCountry
        {
            // Opens the registry keys on every read; nothing is cached, so a caller reading this
            // in a loop pays for a key lookup each time.
            get
            {
                // Primary subkey under HKEY_LOCAL_MACHINE; when it is missing, the alternate
                // subkey below is tried before reading the value.
                string sSubKey = "SOFTWARE\\FEBDOK";
                string sLicCountry = "";
                RegistryKey localMachineReg = Registry.LocalMachine;
                RegistryKey regKey = localMachineReg.OpenSubKey(sSubKey);
                // OpenSubKey returns null for a key that does not exist rather than throwing,
                // which is what the null test relies on to choose the fallback path.
                if (regKey == null)
                    regKey = localMachineReg.OpenSubKey("SOFTWARE\\TORLETRA\\FEBDOK");
                // If neither key exists, regKey is still null here, so the GetValue call throws
                // NullReferenceException and the catch turns that into the same default as a
                // missing value.
                try
                {
                    // GetValue returns its second argument when the key exists but holds no value
                    // of that name, so a present key without the value also yields "NO". A
                    // non-string value such as a DWORD comes back as its decimal text through
                    // ToString.
                    sLicCountry = regKey.GetValue("LicenseSupportCountry", "NO").ToString();
                    localMachineReg.Close();
                    regKey.Close();
                }
                catch (Exception)
                {
                    // Every failure, whether a missing key, a refused read or an error while
                    // closing, ends in the same default, so callers cannot tell these cases from a
                    // stored "NO".
                    sLicCountry = "NO";
                }
                return sLicCountry;
            }
        }
        #endregion // Public Property strLicCountry

        #region public static void RtfSuperscriptDown(RichTextBox rtfTextBox, string strFindTxt) METHODE
        /// <summary>
        /// RTF supercsript down METHODE
        /// </summary>
        /// <param name="rtfTextBox">RichTextBox rtfTextBox</param>
        /// <param name="strFindTxt">string strFindTxt</param>
        public static void RtfSupercsriptDown(GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfTextBox, string strFindTxt)
        {
            // Find returns -1 when the text is absent; in that case the selection and formatting
            // stay untouched.
            if (rtfTextBox.Find(strFindTxt) != -1)
            {
                // Find is called a second time instead of reusing the first result; either way
                // only the first occurrence is selected, so later occurrences keep their normal
                // position.
                rtfTextBox.SelectionStart = rtfTextBox.Find(strFindTxt);
                rtfTextBox.SelectionLength = strFindTxt.Length;
                // A negative character offset moves the selected run below the baseline; it
                // affects only the characters selected just above.
                rtfTextBox.SelectionCharOffset = -0.03F;
            }
        }

        #endregion // public static void RtfSuperscriptDown(RichTextBox rtfTextBox, string strFindTxt) METHODE

        #region public static void DrawFebGraphics(Page CurrentPage, string strDrawingElement, int iX1pos, int iY1pos, int iX2pos, int iY2pos, int iRot, short iLineThickness, string strLineCol, string strLineStyle, string strFillColor, string strFillStyle, int iTextHeight, string strTextColor, string strText1, string strText2, string strText3, string strText4, string strTextAlignment, string strTextVerticalAlignment) METHODE
        /// <summary>
        /// Draw Feb Graphics METHODE
        /// </summary>
        /// <param name="CurrentPage">Page CurrentPage</param>
        /// <param name="strDrawingElement">string strDrawingElement</param>
        /// <param name="iX1pos">int iX1pos</param>
        /// <param name="iY1pos">int iY1pos</param>
        /// <param name="iX2pos">int iX2pos</param>
        /// <param name="iY2pos">int iY2pos</param>
        /// <param name="iRot">int iRot</param>
        /// <param name="iLineThickness">short iLineThickness</param>
        /// <param name="strLineCol">string strLineCol</param>
        /// <param name="strLineStyle">string strLineStyle</param>
        /// <param name="strFillColor">string strFillColor</param>
        /// <param name="strFillStyle">string strFillStyle</param>
        /// <param name="iTextHeight">int iTextHeight</param>
        /// <param name="strTextColor">string strTextColor</param>
        /// <param name="strText1">string strText1</param>
        /// <param name="strText2">string strText2</param>
        /// <param name="strText3">string strText3</param>
        /// <param name="strText4">string strText4</param>
        /// <param name="strTextAlignment">string strTextAlignment</param>
        /// <param name="strTextVerticalAlignment">string strTextVerticalAlignment</param>
        public static void DrawFebGraphics(Page CurrentPage,
                                           string strDrawingElement,
                                           int iX1pos, int iY1pos,
                                           int iX2pos, int iY2pos,
                                           int iRot,
                                           short iLineThickness,
                                           string strLineCol,
                                           string strLineStyle,
                                           string strFillColor,
                                           string strFillStyle,
                                           int iTextHeight,
                                           string strTextColor,
                                           string strText1,
                                           string strText2,
                                           string strText3,
                                           string strText4,
                                           string strTextAlignment,
                                           string strTextVerticalAlignment)
        {
            // Numeric fill code passed on to DrawEllipse: 1 to 7 pick a hatch pattern, 0 means no
            // hatch, in which case the ellipse is drawn as a plain page outline.
            int iFF = 0;
            // Both corners converted to inches up front for the Rectangle case; the other cases
            // pass the raw integer coordinates and convert them themselves.
            PointF ptBeg = new PointF(GetInch(iX1pos), GetInch(iY1pos));
            PointF ptEnd = new PointF(GetInch(iX2pos), GetInch(iY2pos));
            if (iTextHeight == 30) iTextHeight = 6;
            else iTextHeight = 6;

            // Each switch below stores its result on CurrentPage instead of in a local; the
            // dispatch at the end reads CurrentPage.PenStyle, ForeColor, BackColor and the
            // alignments back, so these switches must run before the element switch.
            switch (strLineStyle)
            {
                case "Dash":
                    CurrentPage.PenStyle = PenStyles.Dash;
                    break;

                case "DashDot":
                    CurrentPage.PenStyle = PenStyles.DashDot;
                    break;

                case "DashDotDot":
                    CurrentPage.PenStyle = PenStyles.DashDotDot;
                    break;

                case "Dot":
                    CurrentPage.PenStyle = PenStyles.Dot;
                    break;

                case "Solid":
                    CurrentPage.PenStyle = PenStyles.Solid;
                    break;

                // Unknown names, the empty string and null all fall to the default branch, so a
                // missing style still draws solid.
                default:
                    CurrentPage.PenStyle = PenStyles.Solid;
                    break;
            }

            // The Text element passes these alignments on unchanged; the symbol routines that draw
            // labels set their own alignment first, so for them this choice is overwritten.
            switch (strTextAlignment)
            {
                case "Center":
                    CurrentPage.TextAlignment = TextAlignment.Center;
                    break;

                case "Left":
                    CurrentPage.TextAlignment = TextAlignment.Left;
                    break;

                case "Right":
                    CurrentPage.TextAlignment = TextAlignment.Right;
                    break;

                default:
                    CurrentPage.TextAlignment = TextAlignment.Left;
                    break;
            }

            // With the default Bottom, an anchor point given to the Text element is treated as the
            // lower edge of the text box.
            switch (strTextVerticalAlignment)
            {
                case "Bottom":
                    CurrentPage.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    break;

                case "Top":
                    CurrentPage.VerticalTextAlignment = VerticalTextAlignment.Top;
                    break;

                case "Middle":
                    CurrentPage.VerticalTextAlignment = VerticalTextAlignment.Middle;
                    break;

                default:
                    CurrentPage.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    break;
            }

            // Pen colour; the dispatch passes CurrentPage.ForeColor to every routine that takes a
            // colour, so this choice sets the symbol colour. BlueGreen maps to MediumSpringGreen
            // and Grey to LightGray; unknown or empty names draw black.
            switch (strLineCol)
            {
                case "Black":
                    CurrentPage.ForeColor = Color.Black;
                    break;

                case "Blue":
                    CurrentPage.ForeColor = Color.Blue;
                    break;

                case "BlueGreen":
                    CurrentPage.ForeColor = Color.MediumSpringGreen;
                    break;

                case "Green":
                    CurrentPage.ForeColor = Color.Green;
                    break;

                case "Green/Yellow":
                    CurrentPage.ForeColor = Color.GreenYellow;
                    break;

                case "Grey":
                    CurrentPage.ForeColor = Color.LightGray;
                    break;

                case "Red":
                    CurrentPage.ForeColor = Color.Red;
                    break;

                case "Violet":
                    CurrentPage.ForeColor = Color.DarkViolet;
                    break;

                case "White":
                    CurrentPage.ForeColor = Color.White;
                    break;

                case "Yellow":
                    CurrentPage.ForeColor = Color.Yellow;
                    break;

                case "Pink":
                    CurrentPage.ForeColor = Color.Pink;
                    break;

                case "Orange":
                    CurrentPage.ForeColor = Color.Orange;
                    break;

                default:
                    CurrentPage.ForeColor = Color.Black;
                    break;
            }

            // Fill colour, used by the Rectangle fill and the Ellipse hatch background. This table
            // is shorter than the pen table: BlueGreen, Pink, Orange and unknown names all give
            // Transparent, so a rectangle with one of those fill names gets no visible fill.
            switch (strFillColor)
            {
                case "Black":
                    CurrentPage.BackColor = Color.Black;
                    break;

                case "Blue":
                    CurrentPage.BackColor = Color.Blue;
                    break;

                case "Green":
                    CurrentPage.BackColor = Color.Green;
                    break;

                case "Green/Yellow":
                    CurrentPage.BackColor = Color.GreenYellow;
                    break;

                case "Grey":
                    CurrentPage.BackColor = Color.LightGray;
                    break;

                case "Red":
                    CurrentPage.BackColor = Color.Red;
                    break;

                case "Violet":
                    CurrentPage.BackColor = Color.DarkViolet;
                    break;

                case "White":
                    CurrentPage.BackColor = Color.White;
                    break;

                case "Yellow":
                    CurrentPage.BackColor = Color.Yellow;
                    break;

                default:
                    CurrentPage.BackColor = Color.Transparent;
                    break;
            }

            // Turns the fill style name into the integer that DrawEllipse's hatch switch expects;
            // both tables use the same numbering, 1 for Horizontal through 7 for Solid, and must
            // be kept in step.
            switch (strFillStyle)
            {
                case "Horizontal":
                    iFF = 1;
                    break;

                case "Vertical":
                    iFF = 2;
                    break;

                case "ForwardDiagonal":
                    iFF = 3;
                    break;

                case "BackwardDiagonal":
                    iFF = 4;
                    break;

                case "Cross":
                    iFF = 5;
                    break;

                case "DiagonalCross":
                    iFF = 6;
                    break;

                case "Solid":
                    iFF = 7;
                    break;

                default:
                    iFF = 0;
                    break;
            }

            // Dispatch by element name. A name not listed draws nothing, but the pen, colour and
            // alignment chosen above have already been written to the page.
            switch (strDrawingElement)
            {
                // Network is given the fill style name itself, not the numeric code, and reacts
                // only to DiagonalCross.
                case "Network":
                    DrawFebNetwork(CurrentPage, iX1pos, iY1pos,
                     CurrentPage.ForeColor,
                     strFillStyle,
                     strText1);
                    break;

                // This is the only case that applies iLineThickness as a pen width; DrawLine puts
                // the width back to 1 when it is done.
                case "Line":
                    DrawLine(CurrentPage, iX1pos, iY1pos,
                    iX2pos, iY2pos,
                    CurrentPage.PenStyle,
                    iLineThickness, CurrentPage.ForeColor);
                    break;

                // The two points are opposite corners: FillRect paints with the current BackColor
                // first, then the outline is drawn over it so the border is not hidden by the
                // fill. If the second point lies left of or above the first, the width or height
                // passed to FillRect is negative.
                case "Rectangle":
                    CurrentPage.FillRect(ptBeg.X, ptBeg.Y, ptEnd.X - ptBeg.X, ptEnd.Y - ptBeg.Y);
                    DrawFebRect(CurrentPage, ptBeg, ptEnd);
                    break;

                // Unlike Rectangle, the Ellipse case passes iX2pos and iY2pos as width and height,
                // not as a far corner: X1=100, Y1=100, X2=254, Y2=127 draws a 1.0 by 0.5 inch
                // ellipse whose top-left corner is the first point.
                case "Ellipse":
                    DrawEllipse(CurrentPage, iX1pos, iY1pos,
                     iX2pos, iY2pos,
                     CurrentPage.PenStyle,
                     CurrentPage.ForeColor,
                     iFF, CurrentPage.BackColor);
                    break;

                // Text draws strText1 only; iRot 0 or 180 keeps it upright, any other value turns
                // it vertical.
                case "Text":
                    DrawFebText(CurrentPage, iX1pos, iY1pos, iRot,
                     strText1,
                     CurrentPage.ForeColor,
                     CurrentPage.VerticalTextAlignment,
                     CurrentPage.TextAlignment,
                     iTextHeight);
                    break;

                // Cable is the only element that uses both points as a run; its direction, and so
                // its arrowheads and label layout, comes from comparing the two points, not from
                // iRot.
                case "Cable":
                    DrawFebCable(CurrentPage, iX1pos, iY1pos, iX2pos, iY2pos, iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // From here on each symbol is anchored at the first point only and turned by iRot,
                // which the routines handle as 0, 90, 180 or 270.
                case "SocketOutlet":
                    DrawFebSocketOutlet(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Fixed loads draw as a plain rectangle at the end of a lead.
                case "FixedLoad":
                    DrawFebFixedLoad(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Luminaire is routed to DrawFebLight, a circle with an X inside.
                case "Luminaire":
                    DrawFebLight(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "ControlCircuit":
                    DrawFebControlCircuit(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Motor and Generator share one routine; the last argument picks the letter drawn
                // inside the circle, true for Motor and false for Generator.
                case "Motor":
                    DrawFebMotorGenerator(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor, true);
                    break;

                case "Generator":
                    DrawFebMotorGenerator(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor, false);
                    break;

                case "DistributedLoad":
                    DrawFebDistributedLoad(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "RingCircuit":
                    DrawFebRingCircuit(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // DistributionBoard draws only for iRot 90 or 270; the routine returns at once for
                // 0 and 180.
                case "DistributionBoard":
                    DrawFebDistributionBoard(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // GroupBusbar, BranchNode and JunctionBox are small solid marks centred near the
                // first point and labelled only in horizontal orientations.
                case "GroupBusbar":
                    DrawFebGroupBusbar(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "BranchNode":
                    DrawFebBranchNode(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "BusbarTrunking":
                    DrawFebBusbarTrunking(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "JunctionBox":
                    DrawFebJunctionBox(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Transformer is routed to DrawFebTrafo.
                case "Transformer":
                    DrawFebTrafo(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "UPS":
                    DrawFebUPS(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Both UPS variants with a bypass path draw only at rotation 0; their routines
                // return for every other value.
                case "UPS_StaticBypass":
                    DrawFebUPS_StaticBypass(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "UPS_StaticBypass_SeparateFeeder":
                    DrawFebUPS_StaticBypass_SeparateFeeder(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // Fuse, Bimetal and RCM draw their own 120-unit bodies; the switch-type elements
                // that follow build on DrawFebBreaker.
                case "Fuse":
                    DrawFebFuse(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "CircuitBreaker":
                    DrawFebCircuitBreaker(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "MCB":
                    DrawFebMCB(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "MCBRCD":
                    DrawFebMCBRCD(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "RCD":
                    DrawFebRCD(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "RCM":
                    DrawFebRCM(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "Bimetal":
                    DrawFebBimetal(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "Contactor":
                    DrawFebContactor(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "LoadSwitch":
                    DrawFebLoadSwitch(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "Disconnector":
                    DrawFebDisconnector(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "SwitchDisconnector":
                    DrawFebSwitchDisconnector(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "Meter":
                    DrawFebMeter(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "SPD":
                    DrawFebSPD(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "BellTransformer":
                    DrawFebBellTransformer(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // EarthElectrode and EquipotentialBonding are small marks on a 30-unit stem and
                // carry no labels.
                case "EarthElectrode":
                    DrawFebEarthElectrode(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "EquipotentialBonding":
                    DrawFebEquipotentialBonding(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // LineConductor and NeutralConductor draw a short tick across a conductor at the
                // first point; the neutral one adds a dot.
                case "LineConductor":
                    DrawFebLineConductor(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                case "NeutralConductor":
                    DrawFebNeutralConductor(CurrentPage, iX1pos, iY1pos,
                     iRot,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // ClosedCurve ignores iRot and the second point; its shape comes from the
                // semicolon-separated lists in the four text arguments.
                case "ClosedCurve":
                    DrawFebClosedCurve(CurrentPage, iX1pos, iY1pos,
                     strText1, strText2, strText3, strText4,
                     CurrentPage.ForeColor);
                    break;

                // iLineThickness is passed where DrawFebDiscriminationDiagram expects iRot; that
                // routine divides it by 1000 to get the first X-axis label.
                case "DiscriminationDiagram":
                    DrawFebDiscriminationDiagram(CurrentPage, iX1pos, iY1pos, iX2pos, iY2pos, iLineThickness);
                    break;

                // The current-time diagram has fixed axes and uses only the two corner points.
                case "CurrentTimeDiagram":
                    DrawFebCurrentTimeDiagram(CurrentPage, iX1pos, iY1pos, iX2pos, iY2pos);
                    break;

                // For the I2t and peak-current diagrams iRot carries the axis start value, divided
                // by 100 inside.
                case "I2tDiagram":
                    DrawFebI2tDiagram(CurrentPage, iX1pos, iY1pos, iX2pos, iY2pos, iRot);
                    break;

                case "IIpeakDiagram":
                    DrawFebIIpeakDiagram(CurrentPage, iX1pos, iY1pos, iX2pos, iY2pos, iRot);
                    break;

            }
        }
        #endregion // public static void DrawFebGraphics(Page CurrentPage, string strDrawingElement, int iX1pos, int iY1pos, int iX2pos, int iY2pos, int iRot, short iLineThickness, string strLineCol, string strLineStyle, string strFillColor, string strFillStyle, int iTextHeight, string strTextColor, string strText1, string strText2, string strText3, string strText4, string strTextAlignment, string strTextVerticalAlignment) METHODE

        #region private static void DrawLine(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, short iPenWidth, Color clPen) METHODE

        /// <summary>
        /// Draws one straight segment in the caller's pen style, width and colour, then sets
        /// PenWidth back to 1 so the symbols drawn after it come out thin.
        /// </summary>
        private static void DrawLine(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, short iPenWidth, Color clPen)
        {
            pg.PenStyle = ePenstyle;
            pg.PenWidth = iPenWidth;
            // BackColor is set to white and left that way; DrawFebGraphics assigns BackColor again
            // on its next call before anything reads it.
            pg.BackColor = Color.White;
            pg.ForeColor = clPen;
            // Both ends are converted from drawing units to inches with no rotation.
            PointF ptBeg = new PointF(GetInch(iX1Pos), GetInch(iY1Pos));
            PointF ptEnd = new PointF(GetInch(iX2Pos), GetInch(iY2Pos));
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            pg.PenWidth = 1;
        }
        #endregion // private static void DrawLine(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, short iPenWidth, Color clPen) METHODE

        #region private static void DrawRect(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill) METHODE

        private static void DrawRect(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill)
        {
            float nX, nY, nW, nH;
            Drawing2D.HatchStyle hs;

            nX = GetInch(iX1Pos);
            nY = GetInch(iY1Pos);
            nW = GetInch(iX2Pos - iX1Pos);
            nH = GetInch(iY2Pos - iY1Pos);

            switch (fillstyle)
            {
                case 1:
                    hs = Drawing2D.HatchStyle.Horizontal;
                    break;
                case 2:
                    hs = Drawing2D.HatchStyle.Vertical;
                    break;
                case 3:
                    hs = Drawing2D.HatchStyle.ForwardDiagonal;
                    break;
                case 4:
                    hs = Drawing2D.HatchStyle.BackwardDiagonal;
                    break;
                case 5:
                    hs = Drawing2D.HatchStyle.Cross;
                    break;
                case 6:
                    hs = Drawing2D.HatchStyle.DiagonalCross;
                    break;
                case 7:
                    hs = Drawing2D.HatchStyle.Percent90;
                    break;
                default:
                    hs = Drawing2D.HatchStyle.Percent05;
                    break;
            }

            int width = (iX2Pos / 2);
            int height = (iY2Pos / 2);

            pg.PenStyle = ePenstyle;
            pg.BackColor = clFill;
            pg.ForeColor = clPen;

            SolidBrush sb = new SolidBrush(clPen);
            Pen p = new Pen(sb, 2);

            Drawing2D.HatchBrush hatchBrush = new Drawing2D.HatchBrush(hs, clPen, clFill);

            RectangleF retRect = new RectangleF(nX, nY, nW, nH);
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            bmp.SetResolution(300, 300);
            bmp.MakeTransparent();
            Graphics g = Graphics.FromImage(bmp);
            if (fillstyle > 0)
            {
                g.FillRectangle(hatchBrush, 0, 0, width, height);
                g.DrawRectangle(p, 0, 0, width, height);
                pg.DrawImage(bmp, true, retRect);
            }
            else
            {
                pg.DrawRect(retRect);
            }
            sb.Dispose();
            p.Dispose();
            hatchBrush.Dispose();
            g.Dispose();

            pg.PenWidth = 1;
        }
        #endregion // private static void DrawRect(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill) METHODE

        #region private static void DrawEllipse(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill) METHODE

        /// <summary>
        /// Draws an ellipse whose top-left corner is the first point and whose width and height are
        /// the second pair. A nonzero fill code paints a hatched ellipse into an off-screen bitmap
        /// and places that image on the page; code 0 lets the page draw a plain outline instead.
        /// </summary>
        private static void DrawEllipse(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill)
        {
            PointF pt = new PointF(GetInch(iX1Pos), GetInch(iY1Pos));
            // Width and height come straight from the second pair, not from a far corner minus the
            // first point.
            float nWidth = GetInch(iX2Pos);
            float nHeight = GetInch(iY2Pos);
            Drawing2D.HatchStyle hs;
            // Same numbering as the fill-style switch in DrawFebGraphics: 1 to 6 are line hatches,
            // 7 uses Percent90, a dense pattern that reads as nearly solid, and 0 falls to
            // Percent05, which is chosen but not painted because the bitmap path is skipped for 0.
            switch (fillstyle)
            {
                case 1:
                    hs = Drawing2D.HatchStyle.Horizontal;
                    break;
                case 2:
                    hs = Drawing2D.HatchStyle.Vertical;
                    break;
                case 3:
                    hs = Drawing2D.HatchStyle.ForwardDiagonal;
                    break;
                case 4:
                    hs = Drawing2D.HatchStyle.BackwardDiagonal;
                    break;
                case 5:
                    hs = Drawing2D.HatchStyle.Cross;
                    break;
                case 6:
                    hs = Drawing2D.HatchStyle.DiagonalCross;
                    break;
                case 7:
                    hs = Drawing2D.HatchStyle.Percent90;
                    break;
                default:
                    hs = Drawing2D.HatchStyle.Percent05;
                    break;
            }

            // The bitmap gets 150 pixels per inch of target size, so a 1.0 by 0.5 inch ellipse
            // becomes 150 by 75 pixels. A zero width or height gives a zero pixel dimension, which
            // the Bitmap constructor rejects with ArgumentException even when the plain outline
            // path would be taken.
            int widthx = Convert.ToInt32(nWidth * 150);
            int heightx = Convert.ToInt32(nHeight * 150);

            // Style and colours go to the page as well, so the plain outline path draws with them
            // too.
            pg.PenStyle = ePenstyle;
            pg.BackColor = clFill;
            pg.ForeColor = clPen;

            SolidBrush sb = new SolidBrush(clPen);
            Pen p = new Pen(sb, 2);
            Drawing2D.HatchBrush hatchBrush = new Drawing2D.HatchBrush(hs, clPen, clFill);

            RectangleF retRect = new RectangleF(pt.X, pt.Y, nWidth, nHeight);
            Bitmap bmp = new Bitmap(widthx, heightx, PixelFormat.Format24bppRgb);
            bmp.SetResolution(300, 300);
            bmp.MakeTransparent();
            Graphics g = Graphics.FromImage(bmp);
            // Fill first, then the 2-pixel outline on top, so the hatch does not cover the edge of
            // the ellipse.
            if (fillstyle > 0)
            {
                g.FillEllipse(hatchBrush, 0, 0, widthx, heightx);
                g.DrawEllipse(p, 0, 0, widthx, heightx);
                pg.DrawImage(bmp, true, retRect);
            }
            else
            {
                pg.DrawEllipse(retRect.X, retRect.Y, retRect.Width, retRect.Height);
            }
            sb.Dispose();
            p.Dispose();
            hatchBrush.Dispose();
            g.Dispose();

            // Same PenWidth reset as in DrawLine.
            pg.PenWidth = 1;
        }
        #endregion // private static void DrawEllipse(Page pg, int iX1Pos, int iY1Pos, int iX2Pos, int iY2Pos, PenStyles ePenstyle, Color clPen, int fillstyle, Color clFill) METHODE

        #region private static float GetInch(int imm) METHODE

        /// <summary>
        /// Converts integer drawing units to the inches every Page call takes, at 254 units per
        /// inch: 254 gives 1.0, 100 gives about 0.394, and negative values stay negative. Every
        /// drawing routine converts through here, directly or through GetXYpoint, so changing this
        /// factor rescales all symbol and text positions at once.
        /// </summary>
        private static float GetInch(int imm)
        {
            return imm * (float)0.003937008;
        }
        #endregion // private static float GetInch(int imm) METHODE

        #region private static void DrawFebRect(Page pg, PointF Pt1, PointF Pt2) METHODE

        /// <summary>
        /// Outlines a rectangle from two opposite corners that are already in inches, as four
        /// separate lines. The corners need not be in any order, which lets rotated symbols pass
        /// two points from GetXYpoint whichever way the rotation has swapped them.
        /// </summary>
        private static void DrawFebRect(Page pg, PointF Pt1, PointF Pt2)
        {
            // Forces a thin pen for the outline and does not restore the previous width.
            pg.PenWidth = 1;
            pg.DrawLine(Pt1.X, Pt1.Y, Pt1.X, Pt2.Y);
            pg.DrawLine(Pt1.X, Pt2.Y, Pt2.X, Pt2.Y);
            pg.DrawLine(Pt2.X, Pt2.Y, Pt2.X, Pt1.Y);
            pg.DrawLine(Pt2.X, Pt1.Y, Pt1.X, Pt1.Y);
        }
        #endregion // private static void DrawFebRect(Page pg, PointF Pt1, PointF Pt2) METHODE

        #region private static void DrawFebBreaker(Page pg, int iXpos, int iYpos, int iRot, Color clPen) METHODE

        /// <summary>
        /// Draws the switch outline shared by DrawFebCircuitBreaker, DrawFebDisconnector,
        /// DrawFebLoadSwitch, DrawFebContactor, DrawFebMCB, DrawFebMCBRCD and DrawFebRCD: a lead
        /// from the anchor to 40 along the symbol, a blade from 22 across and 37 along down to 80,
        /// and a lead from 80 to the far end at 120. All points go through GetXYpoint, so iRot
        /// turns the whole shape; at 0 the far end is 120 units below the anchor.
        /// </summary>
        private static void DrawFebBreaker(Page pg, int iXpos, int iYpos, int iRot, Color clPen)
        {
            pg.ForeColor = clPen;
            PointF ptMid;

            ptMid = new PointF();
            PointF ptBeg = new PointF(GetInch(iXpos), GetInch(iYpos));
            // The first lead starts at the anchor itself, which needs no rotation because a zero
            // offset is the same in every direction.
            ptMid = GetXYpoint(iXpos, iYpos, 0, 40, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptMid.X, ptMid.Y);
            // Blade start: at iRot 0 it lies 22 left of the axis, at 90 it moves 22 up and at 270
            // 22 down, which is why the label code keeps its text on or away from that side.
            ptBeg = GetXYpoint(iXpos, iYpos, -22, 37, iRot);
            ptMid = GetXYpoint(iXpos, iYpos, 0, 80, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptMid.X, ptMid.Y);
            // The far lead reuses ptMid, the blade's end at 80, as its second point, so the blade
            // and the lower lead meet.
            ptBeg = GetXYpoint(iXpos, iYpos, 0, 120, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptMid.X, ptMid.Y);
            // Resets the colour so labels drawn next come out black.
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebBreaker(Page pg, int iXpos, int iYpos, int iRot, Color clPen) METHODE

        #region private static void DrawFebBreakerText(Page pg, int iXpos, int iYpos, int iDeviation, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4) METHODE

        /// <summary>
        /// Places up to four labels around a 120-long switch symbol anchored at iXpos, iYpos.
        /// iDeviation is the gap between the symbol axis and the text on the blade side; callers
        /// widen it when the symbol carries extra marks there (28 for plain switches, 45 and 50 for
        /// the marked ones). Every text point is computed with rotation 0, so labels stay upright
        /// however the symbol is turned; only the base point and layout depend on iRot.
        /// </summary>
        private static void DrawFebBreakerText(Page pg, int iXpos, int iYpos, int iDeviation, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4)
        {
            PointF pt;

            pt = new PointF();
            Font font = new Font("Arial", 6);
            pg.Font = font;
            pg.ForeColor = Color.Black;

            int iXpos1; int iYpos1;
            // Vertical symbol: the first three labels go to the left, right-aligned so they end
            // iDeviation left of the axis.
            if (iRot == 0 || iRot == 180)
            {
                // At 180 the symbol runs 120 upward from the anchor, so the text base moves to its
                // top end; the offsets below are then measured downward from the symbol's top in
                // both cases.
                if (iRot == 0) iYpos1 = iYpos;
                else iYpos1 = iYpos - 120;
                // DrawText boxes here are 2 by 1 inch; a box starting at pt.X - 2 with right
                // alignment makes the text end exactly at pt.X.
                pg.TextAlignment = TextAlignment.Right;
                // With a third label the three are placed at 45, 60 and 75 along the symbol,
                // bottom-, middle- and top-aligned so they sit above, on and below those points.
                // Without it the first two straddle the midpoint at 55 and 65.
                if (strTxt3 != "")
                {
                    if (strTxt1 != "")
                    {
                        pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                        pt = GetXYpoint(iXpos, iYpos1, -iDeviation, 45, 0);
                        // The 1-inch-tall box starts one inch above the point, so Bottom alignment
                        // puts the text's lower edge on the point.
                        pg.DrawText(strTxt1, pt.X - 2, pt.Y - 1, 2, 1);
                    }
                    if (strTxt2 != "")
                    {
                        pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                        pt = GetXYpoint(iXpos, iYpos1, -iDeviation, 60, 0);
                        // Starting half an inch up with Middle alignment centres the text
                        // vertically on the point.
                        pg.DrawText(strTxt2, pt.X - 2, pt.Y - 0.5F, 2, 1);
                    }
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pt = GetXYpoint(iXpos, iYpos1, -iDeviation, 75, 0);
                    pg.DrawText(strTxt3, pt.X - 2, pt.Y, 2, 1);
                }
                else
                {
                    if (strTxt1 != "")
                    {
                        pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                        pt = GetXYpoint(iXpos, iYpos1, -iDeviation, 55, 0);
                        pg.DrawText(strTxt1, pt.X - 2, pt.Y - 1, 2, 1);
                    }
                    if (strTxt2 != "")
                    {
                        pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                        pt = GetXYpoint(iXpos, iYpos1, -iDeviation, 65, 0);
                        pg.DrawText(strTxt2, pt.X - 2, pt.Y, 2, 1);
                    }
                }
                // The fourth label is drawn in red on the other side of the axis, left-aligned, in
                // a 2-inch-tall box centred 60 along.
                if (strTxt4 != "")
                {
                    // At 0 the red label starts 15 right of the axis, clear of the plain leads; at
                    // 180 it uses iDeviation instead.
                    if (iRot == 0) iXpos1 = iXpos + 15;
                    else iXpos1 = iXpos + iDeviation;

                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                    pg.ForeColor = Color.Red;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 60, 0);
                    pg.DrawText(strTxt4, pt.X, pt.Y - 1, 2, 2);
                }
            }
            else
            {
                // Horizontal symbol: at 90 it runs 120 to the left of the anchor, so text starts
                // from that left end; at 270 it runs right and text starts at the anchor.
                if (iRot == 90) iXpos1 = iXpos - 120;
                else iXpos1 = iXpos;
                // At 270 the blade hangs below the line, so labels above it need only 10 units of
                // clearance; at 90 the blade rises by up to 22, so the base is lifted by
                // iDeviation.
                if (iRot == 270) iYpos1 = iYpos - 10;
                else iYpos1 = iYpos - iDeviation;
                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;

                // Labels stack upward, each 25 above the previous, in the order third, second,
                // first, and empty ones take no row: with only the first and third set, the first
                // sits 25 above the third.
                if (strTxt3 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt3, pt.X, pt.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt2 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt2, pt.X, pt.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt1 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt1, pt.X, pt.Y - 1, 2, 1);
                }
                // The red fourth label goes under the line, top-aligned, 15 below at 270 or
                // iDeviation below at 90.
                if (strTxt4 != "")
                {
                    if (iRot == 270) iYpos1 = iYpos + 15;
                    else iYpos1 = iYpos + iDeviation;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pg.ForeColor = Color.Red;
                    pt = GetXYpoint(iXpos1, iYpos1, 0, 0, 0);
                    pg.DrawText(strTxt4, pt.X, pt.Y, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebBreakerText(Page pg, int iXpos, int iYpos, int iDeviation, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4) METHODE

        #region private static void DrawFebComponentText(Page pg, int iXpos, int iYpos, int iLength, int iRot, string strTxt1, string strTxt2) METHODE

        /// <summary>
        /// Labels a load symbol whose box or circle has its top-left corner at iXpos, iYpos. Only
        /// one text is drawn, chosen by orientation: strTxt1 for 0 and 180, strTxt2 for 90 and 270.
        /// iLength is the symbol's height and fixes where the vertical-orientation label sits.
        /// </summary>
        private static void DrawFebComponentText(Page pg, int iXpos, int iYpos, int iLength, int iRot, string strTxt1, string strTxt2)
        {
            PointF pt;

            pt = new PointF();

            Font font = new Font("Arial", 6);
            pg.Font = font;
            pg.ForeColor = Color.Black;

            if (iRot == 0 || iRot == 180)
            {
                pg.TextAlignment = TextAlignment.Right;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                if (strTxt1 != "")
                {
                    // Right-aligned to end 5 left of the symbol, with its lower edge 5 above half
                    // of iLength: for iLength 70 the text bottom lies 30 below iYpos.
                    pt = GetXYpoint(iXpos, iYpos, -5, (int)(iLength / 2) - 5, 0);
                    pg.DrawText(strTxt1, pt.X - 2, pt.Y - 1, 2, 1);
                }
            }
            else
            {
                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                // Word wrap lets a long strTxt2 break inside its 2-inch column; the setting stays
                // on the page after this call.
                pg.WrapMode = WrapMode.WordWrap;
                if (strTxt2 != "")
                {
                    // Measures the wrapped height at a 2-inch width so the box can end 5 above
                    // iYpos: a label that wraps onto three lines grows upward instead of running
                    // into the symbol. The column starts 20 left of iXpos.
                    SizeF GdiSize = pg.MeasureParagraphHeight(strTxt2, 2);
                    pt = GetXYpoint(iXpos, iYpos, -20, -5, 0);
                    pg.DrawText(strTxt2, pt.X, pt.Y - GdiSize.Height, 2, GdiSize.Height);
                }
            }
        }
        #endregion // private static void DrawFebComponentText(Page pg, int iXpos, int iYpos, int iLength, int iRot, string strTxt1, string strTxt2) METHODE

        #region private static void DrawFebHatchForward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol) METHODE

        private static void DrawFebHatchForward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol)
        {
            int iXpos;
            int iYpos;
            // For the network box, 200 wide and 100 tall, this starts 50 in from the left: the
            // first line runs from (x1+50, y2) up to (x1+150, y1).
            iXpos = iXpos1 + (iXpos2 - iXpos1) / 2 - (iYpos2 - iYpos1) / 2;
            iYpos = iYpos1;
            for (; iXpos < iXpos2; iXpos += 20)
            {
                int iX2; iX2 = Math.Min(iXpos2, iXpos + iYpos2 - iYpos1);
                // When the end is clamped to x2, its height is raised only as far as the remaining
                // width allows, keeping the slope at one: a line starting 60 left of x2 ends on
                // x2, 60 above the bottom.
                if (iX2 == iXpos2) iYpos = iYpos2 - (iXpos2 - iXpos);
                DrawFebLine(pg, iXpos, iYpos2, iX2, iYpos);
            }
            // The second set keeps the first set's 20-unit spacing along the top edge: in the 200
            // by 100 box the first set meets the top at x1+150, 170 and 190, and this set starts
            // at 130 and continues 110, 90 and on down to 10.
            iXpos = iXpos1 + (iXpos2 - iXpos1) / 2 + (iYpos2 - iYpos1) / 2 - 20;
            iYpos = iYpos2;
            for (; iXpos > iXpos1; iXpos -= 20)
            {
                int iX2; iX2 = Math.Max(iXpos1, iXpos - (iYpos2 - iYpos1));
                // When the end is clamped at the left edge, it drops by the distance covered: a
                // line starting at x1+30 on the top edge ends on x1, 30 below the top.
                if (iX2 == iXpos1) iYpos = iYpos1 + (iXpos - iXpos1);
                DrawFebLine(pg, iXpos, iYpos1, iX2, iYpos);
            }
        }
        #endregion // private static void DrawFebHatchForward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol) METHODE

        #region private static void DrawFebHatchBackward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol) METHODE

        /// <summary>
        /// Mirror of DrawFebHatchForward with the same start points and spacing, but the lines fall
        /// to the right; DrawFebNetwork calls both to get a diagonal cross.
        /// </summary>
        private static void DrawFebHatchBackward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol)
        {
            int iXpos;
            int iYpos;
            iXpos = iXpos1 + (iXpos2 - iXpos1) / 2 - (iYpos2 - iYpos1) / 2;
            iYpos = iYpos2;
            for (; iXpos < iXpos2; iXpos += 20)
            {
                int iX2; iX2 = Math.Min(iXpos2, iXpos + iYpos2 - iYpos1);
                // Clamped at the right edge, the end moves down from the top by the remaining
                // width, keeping the slope at one.
                if (iX2 == iXpos2) iYpos = iYpos1 + (iXpos2 - iXpos);
                DrawFebLine(pg, iXpos, iYpos1, iX2, iYpos);
            }
            iXpos = iXpos1 + (iXpos2 - iXpos1) / 2 + (iYpos2 - iYpos1) / 2 - 20;
            iYpos = iYpos1;
            for (; iXpos > iXpos1; iXpos -= 20)
            {
                int iX2; iX2 = Math.Max(iXpos1, iXpos - (iYpos2 - iYpos1));
                // Clamped at the left edge, the end rises from the bottom by the distance covered.
                if (iX2 == iXpos1) iYpos = iYpos2 - (iXpos - iXpos1);
                DrawFebLine(pg, iXpos, iYpos2, iX2, iYpos);
            }
        }
        #endregion // private static void DrawFebHatchBackward(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, Color cCol) METHODE

        #region private static void DrawFebNetwork(Page pg, int iXpos, int iYpos, Color cCol, string strFillStyle, string strTxt1) METHODE

        /// <summary>
        /// Draws a 200 by 100 box centred horizontally on iXpos with its top edge at iYpos,
        /// optionally cross-hatched, with strTxt1 centred inside.
        /// </summary>
        private static void DrawFebNetwork(Page pg, int iXpos, int iYpos, Color cCol, string strFillStyle, string strTxt1)
        {
            Font font = new Font("Arial", 6);
            pg.ForeColor = cCol;
            DrawFebRect(pg, iXpos - 100, iYpos, 200, 100);
            // Only the name DiagonalCross produces hatching; every other fill style leaves the box
            // empty, because this routine reads the name rather than the numeric code.
            if (strFillStyle == "DiagonalCross")
            {
                DrawFebHatchForward(pg, iXpos - 100, iYpos, iXpos + 100, iYpos + 100, cCol);
                DrawFebHatchBackward(pg, iXpos - 100, iYpos, iXpos + 100, iYpos + 100, cCol);
            }
            if (strTxt1 != "")
            {
                pg.Font = font;
                pg.TextAlignment = TextAlignment.Center;
                pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                // The text box is inset 2 units on each side, 196 by 96, so the centred text stays
                // inside the border.
                pg.DrawText(strTxt1, GetInch(iXpos - 98), GetInch(iYpos + 2), GetInch(196), GetInch(96));
            }
        }
        #endregion // private static void DrawFebNetwork(Page pg, int iXpos, int iYpos, Color cCol, string strFillStyle, string strTxt1) METHODE

        #region private static void DrawFebFuse(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a straight 120-long conductor along the rotated axis with a 20 by 60 body around
        /// its middle, from 30 to 90, then places labels: for vertical symbols two to the left and
        /// one or two to the right, for horizontal ones a stack above and a centred pair below.
        /// </summary>
        private static void DrawFebFuse(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF ptBeg = new PointF(GetInch(iXpos), GetInch(iYpos));
            PointF ptEnd; ptEnd = new PointF();
            PointF pt1; PointF pt2;

            Font font3 = new Font("Arial", 6);
            pg.Font = font3;
            pg.ForeColor = cCol;
            // Unlike the switch symbols, the conductor is one unbroken line running through the
            // body.
            ptEnd = GetXYpoint(iXpos, iYpos, 0, 120, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            ptBeg = GetXYpoint(iXpos, iYpos, -10, 30, iRot);
            ptEnd = GetXYpoint(iXpos, iYpos, 10, 90, iRot);
            // The body's corners come from GetXYpoint and may be swapped by the rotation; the
            // PointF overload of DrawFebRect accepts corners in any order.
            DrawFebRect(pg, ptBeg, ptEnd);
            pg.ForeColor = Color.Black;
            int iXpos1; int iYpos1;
            // Vertical layout, using the same base shift for 180 as the switch labels.
            if (iRot == 0 || iRot == 180)
            {
                // At 180 the symbol extends upward, so the text base moves up by 120, as in
                // DrawFebBreakerText.
                if (iRot == 0) iYpos1 = iYpos;
                else iYpos1 = iYpos - 120;
                pg.TextAlignment = TextAlignment.Right;
                // The first two labels straddle the midpoint at 55 and 65, right-aligned to end 15
                // left of the axis, just outside the 10-unit half-width of the body.
                if (strTxt1 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pt1 = GetXYpoint(iXpos, iYpos1, -15, 55, 0);
                    pg.DrawText(strTxt1, pt1.X - 2, pt1.Y - 1, 2, 1);
                }
                if (strTxt2 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pt2 = GetXYpoint(iXpos, iYpos1, -15, 65, 0);
                    pg.DrawText(strTxt2, pt2.X - 2, pt2.Y, 2, 1);
                }
                // The third label's right-aligned box ends 15 right of the axis, and the red
                // fourth label starts at that same point left-aligned, so both share one anchor at
                // 60 along.
                if (strTxt3 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                    pt1 = GetXYpoint(iXpos, iYpos1, 15, 60, 0);
                    pg.DrawText(strTxt3, pt1.X - 2, pt1.Y - 0.5F, 2, 1);
                }
                if (strTxt4 != "")
                {
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                    pg.ForeColor = Color.Red;
                    pt1 = GetXYpoint(iXpos, iYpos1, 15, 60, 0);
                    pg.DrawText(strTxt4, pt1.X, pt1.Y - 1, 2, 2);
                }
            }
            else
            {
                // At 90 the symbol extends 120 to the left of the anchor, so labels start from
                // that end.
                if (iRot == 90) iXpos1 = iXpos - 120;
                else iXpos1 = iXpos;

                // Labels stack upward from 15 above the line: the second lowest, the first 25
                // above it when both are present.
                iYpos1 = iYpos - 15;
                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                if (strTxt2 != "")
                {
                    pt1 = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt2, pt1.X, pt1.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt1 != "")
                {
                    pt1 = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt1, pt1.X, pt1.Y - 1, 2, 1);
                }
                // In horizontal layouts the third and red fourth labels both go centred 60 along
                // the symbol, top-aligned 15 below the line, at the same position.
                if (strTxt3 != "")
                {
                    pg.TextAlignment = TextAlignment.Center;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pt1 = GetXYpoint(iXpos1, iYpos, 60, 15, 0);
                    pg.DrawText(strTxt3, pt1.X - 1, pt1.Y, 2, 1);
                }
                if (strTxt4 != "")
                {
                    pg.TextAlignment = TextAlignment.Center;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pg.ForeColor = Color.Red;
                    pt1 = GetXYpoint(iXpos1, iYpos, 60, 15, 0);
                    pg.DrawText(strTxt4, pt1.X - 1, pt1.Y, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebFuse(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebBimetal(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 120-long conductor with a rectangular jog 20 units to one side between 50 and
        /// 70, then labels it much like the fuse, with the red fourth label placed near the far end
        /// for vertical rotations.
        /// </summary>
        private static void DrawFebBimetal(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF ptBeg = new PointF(GetInch(iXpos), GetInch(iYpos));
            PointF ptEnd; ptEnd = new PointF();
            PointF pt1; PointF pt2;
            Font font = new Font("Arial", 6);

            pg.Font = font;
            pg.ForeColor = cCol;

            // Path: anchor to 50, across 20, along to 70, back to the axis, then on to 120; ptBeg
            // and ptEnd leapfrog so each segment starts where the previous one ended.
            ptEnd = GetXYpoint(iXpos, iYpos, 0, 50, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            ptBeg = GetXYpoint(iXpos, iYpos, 20, 50, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            ptEnd = GetXYpoint(iXpos, iYpos, 20, 70, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            ptBeg = GetXYpoint(iXpos, iYpos, 0, 70, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            ptEnd = GetXYpoint(iXpos, iYpos, 0, 120, iRot);
            pg.DrawLine(ptBeg.X, ptBeg.Y, ptEnd.X, ptEnd.Y);
            pg.ForeColor = Color.Black;

            int iXpos1; int iYpos1;
            // Vertical layout: labels one and two straddle 60 along, right-aligned 5 left of the
            // axis.
            if (iRot == 0 || iRot == 180)
            {
                if (iRot == 0) iYpos1 = iYpos;
                else iYpos1 = iYpos - 120;
                pg.TextAlignment = TextAlignment.Right;
                if (strTxt1 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pt1 = GetXYpoint(iXpos, iYpos1, -5, 55, 0);
                    pg.DrawText(strTxt1, pt1.X - 2, pt1.Y - 1, 2, 1);
                }
                if (strTxt2 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pt2 = GetXYpoint(iXpos, iYpos1, -5, 65, 0);
                    pg.DrawText(strTxt2, pt2.X - 2, pt2.Y, 2, 1);
                }
                // The red fourth label sits at 110 along, just before the far end, on the same
                // side as the other labels.
                if (strTxt4 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.ForeColor = Color.Red;
                    pt1 = GetXYpoint(iXpos, iYpos1, -5, 110, 0);
                    pg.DrawText(strTxt4, pt1.X - 2, pt1.Y - 1, 2, 1);
                }
            }
            else
            {
                if (iRot == 90) iXpos1 = iXpos - 120;
                else iXpos1 = iXpos;
                // Horizontal labels start 5 above the line and stack upward, second then first, 25
                // apart.
                iYpos1 = iYpos - 5;

                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;

                if (strTxt2 != "")
                {
                    pt1 = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt2, pt1.X, pt1.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt1 != "")
                {
                    pt1 = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt1, pt1.X, pt1.Y - 1, 2, 1);
                }
                if (strTxt4 != "")
                {
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pg.ForeColor = Color.Red;
                    // The red label goes 5 below the line, 5 in from the symbol's left end.
                    pt1 = GetXYpoint(iXpos1, iYpos, 5, 5, 0);
                    pg.DrawText(strTxt4, pt1.X, pt1.Y, 2, 1);
                }
            }
            // Resets the colour because the red label may have left it changed.
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebBimetal(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebRCM(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws an 80 by 80 box with a 20-unit lead at each end, so the whole symbol spans 120
        /// like the switch symbols, and fills it with fixed marks: a bar with end caps, a small
        /// triangle, a circle crossed by an X, and a half circle with a line and two short stubs.
        /// Only the box position and lead direction follow iRot; the inner marks are always drawn
        /// upright.
        /// </summary>
        private static void DrawFebRCM(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt;
            pt = new PointF();
            Font font = new Font("Arial", 6);
            pg.Font = font;
            pg.ForeColor = cCol;
            int iXpos1; int iYpos1;
            if (iRot == 0 || iRot == 180)
            {
                // At 0 the box starts 20 below the anchor; at 180 it starts 100 above it, so the
                // same 120-unit span runs upward and the leads sit at its two ends.
                iXpos1 = iXpos - 40;
                if (iRot == 0) iYpos1 = iYpos + 20;
                else iYpos1 = iYpos - 100;
                DrawFebLine(pg, iXpos1 + 40, iYpos1 - 20, iXpos1 + 40, iYpos1);
                DrawFebLine(pg, iXpos1 + 40, iYpos1 + 80, iXpos1 + 40, iYpos1 + 100);
            }
            else
            {
                // At 270 the box starts 20 right of the anchor, at 90 it starts 100 left of it;
                // the leads run along the box's horizontal centre line.
                if (iRot == 270) iXpos1 = iXpos + 20;
                else iXpos1 = iXpos - 100;
                iYpos1 = iYpos - 40;
                DrawFebLine(pg, iXpos1 - 20, iYpos1 + 40, iXpos1, iYpos1 + 40);
                DrawFebLine(pg, iXpos1 + 80, iYpos1 + 40, iXpos1 + 100, iYpos1 + 40);
            }
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(80), GetInch(80));
            DrawFebLine(pg, iXpos1 + 35, iYpos1 + 10, iXpos1 + 35, iYpos1 + 25);
            DrawFebLine(pg, iXpos1 + 30, iYpos1 + 10, iXpos1 + 40, iYpos1 + 10);
            DrawFebLine(pg, iXpos1 + 30, iYpos1 + 25, iXpos1 + 40, iYpos1 + 25);
            DrawFebLine(pg, iXpos1 + 46, iYpos1 + 17, iXpos1 + 51, iYpos1 + 32);
            DrawFebLine(pg, iXpos1 + 51, iYpos1 + 32, iXpos1 + 41, iYpos1 + 32);
            DrawFebLine(pg, iXpos1 + 41, iYpos1 + 32, iXpos1 + 46, iYpos1 + 17);
            pt = GetXYpoint(iXpos1, iYpos1, 8, 46, 0);
            // A 24-wide circle with its corner at (8, 46) inside the box; the two lines that
            // follow cross it as an X.
            pg.DrawEllipse(pt.X, pt.Y, GetInch(24), GetInch(24));
            DrawFebLine(pg, iXpos1 + 11, iYpos1 + 49, iXpos1 + 29, iYpos1 + 67);
            DrawFebLine(pg, iXpos1 + 11, iYpos1 + 67, iXpos1 + 29, iYpos1 + 49);
            // A 22-wide circle whose upper part is covered next, leaving an arc above the two
            // stubs.
            pg.DrawEllipse(GetInch(iXpos1 + 49), GetInch(iYpos1 + 39), GetInch(22), GetInch(22));
            // The white patch must come after the circle and before the straight lines below it,
            // or it would cover them; the transparent pen keeps the patch borderless, and
            // BackColor is saved and restored so the caller's fill colour survives.
            pg.PenStyle = PenStyles.Transparent;
            Color FF = pg.BackColor;
            pg.BackColor = Color.White;
            pg.FillRect(GetInch(iXpos1 + 48), GetInch(iYpos1 + 39), GetInch(24), GetInch(11));
            pg.BackColor = FF;
            pg.PenStyle = PenStyles.Solid;
            DrawFebLine(pg, iXpos1 + 49, iYpos1 + 50, iXpos1 + 71, iYpos1 + 50);
            DrawFebLine(pg, iXpos1 + 56, iYpos1 + 60, iXpos1 + 56, iYpos1 + 70);
            DrawFebLine(pg, iXpos1 + 64, iYpos1 + 60, iXpos1 + 64, iYpos1 + 70);
            pg.ForeColor = Color.Black;
            // Vertical rotations put labels left of the box, right-aligned and top-aligned: the
            // first at the box top, the third 25 lower. Horizontal rotations stack the third then
            // the first upward above the box.
            if (iRot == 0 || iRot == 180)
            {
                pg.TextAlignment = TextAlignment.Right;
                pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                if (strTxt1 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 0, 0);
                    pg.DrawText(strTxt1, pt.X - 2, pt.Y, 2, 1);
                }
                if (strTxt3 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 25, 0);
                    pg.DrawText(strTxt3, pt.X - 2, pt.Y, 2, 1);
                }
            }
            else
            {
                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                if (strTxt3 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 0, -5, 0);
                    pg.DrawText(strTxt3, pt.X, pt.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt1 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 0, 0, 0);
                    pg.DrawText(strTxt1, pt.X, pt.Y - 1, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebRCM(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebDistributedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead from the anchor to a 70 by 70 box holding a circle with a diagonal cross,
        /// then labels it through DrawFebComponentText. Each rotation sets the box's top-left
        /// corner and the lead's end point; any rotation other than 0, 90, 180 or 270 leaves both
        /// at zero, which puts the box at the page origin.
        /// </summary>
        private static void DrawFebDistributedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt1; pt1 = new PointF();
            int iXpos1 = 0;
            int iYpos1 = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                // At 0 the lead runs 50 down and the box hangs below it, its left edge 30 left of
                // the axis.
                case 0:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                // At 270 the box starts 120 right of the anchor and the lead runs horizontally to
                // that edge.
                case 270:
                    iXpos1 = iXpos + 120;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                // At 180 the box spans from 120 to 50 above the anchor, and the lead is drawn up
                // to 120 above.
                case 180:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos - 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 190;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(70), GetInch(70));
            // A 40-wide circle inset 15 from each side; the cross lines run from 21 to 49, inside
            // the circle.
            pt = GetXYpoint(iXpos1, iYpos1, 15, 15, 0);
            pg.DrawEllipse(pt.X, pt.Y, GetInch(40), GetInch(40));
            pt = GetXYpoint(iXpos1, iYpos1, 21, 21, 0);
            pt1 = GetXYpoint(iXpos1, iYpos1, 49, 49, 0);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos1, iYpos1, 21, 49, 0);
            pt1 = GetXYpoint(iXpos1, iYpos1, 49, 21, 0);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pg.ForeColor = Color.Black;
            // iLength 70 matches the box height, placing the vertical-orientation label just above
            // the box's mid-height.
            DrawFebComponentText(pg, iXpos1, iYpos1, 70, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebDistributedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebLight(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead from the anchor to a 60-wide circle with an X inside. Each rotation sets
        /// the circle's top-left corner and where the lead ends; the label is anchored 20 right of
        /// the circle's left edge and uses a length of 50.
        /// </summary>
        private static void DrawFebLight(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            int iXpos1 = 0;
            int iYpos1 = 0;
            int iXpos2 = 0;
            int iYpos2 = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                // At 0 the circle spans 30 to 90 below the anchor, and the lead is drawn down to
                // 90.
                case 0:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos + 30;
                    iXpos2 = iXpos;
                    iYpos2 = iYpos + 90;
                    break;

                // At 270 the circle spans 160 to 220 right of the anchor; at 90 it spans 90 to 30
                // left of it.
                case 270:
                    iXpos1 = iXpos + 160; iYpos1 = iYpos - 30;
                    iXpos2 = iXpos + 160; iYpos2 = iYpos;
                    break;

                case 180:
                    iXpos1 = iXpos - 30; iYpos1 = iYpos - 90;
                    iXpos2 = iXpos; iYpos2 = iYpos - 90;
                    break;

                case 90:
                    iXpos1 = iXpos - 90; iYpos1 = iYpos - 30;
                    iXpos2 = iXpos - 90; iYpos2 = iYpos;
                    break;
            }
            DrawFebLine(pg, iXpos, iYpos, iXpos2, iYpos2);

            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(60), GetInch(60));
            // The cross lines are inset 10 from the corners of the circle's bounding square.
            DrawFebLine(pg, iXpos1 + 10, iYpos1 + 10, iXpos1 + 50, iYpos1 + 50);
            DrawFebLine(pg, iXpos1 + 10, iYpos1 + 50, iXpos1 + 50, iYpos1 + 10);
            pg.ForeColor = Color.Black;
            DrawFebComponentText(pg, iXpos1 + 20, iYpos1, 50, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebLight(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebMotorGenerator(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol, bool motor) METHODE

        /// <summary>
        /// Draws a lead from the anchor to a 60-wide circle holding a letter made of straight
        /// strokes: an M when motor is true, a G otherwise. Placement per rotation works like
        /// DrawFebDistributedLoad, with different distances.
        /// </summary>
        private static void DrawFebMotorGenerator(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol, bool motor)
        {
            PointF pt;
            pt = new PointF();
            PointF pt1; pt1 = new PointF();
            int iXpos1 = 0;
            int iYpos1 = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos + 130;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos - 110;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 190;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(60), GetInch(60));
            if (motor)
            {
                // M strokes: up the left side, down to the centre at (30, 30), up to the top
                // right, down the right side; pt and pt1 alternate as the moving end so the
                // strokes join.
                pt = GetXYpoint(iXpos1, iYpos1, 20, 40, 0);
                pt1 = GetXYpoint(iXpos1, iYpos1, 20, 20, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 30, 30, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos1, iYpos1, 40, 20, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 40, 40, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            }
            else
            {
                // G outline traced from the upper right across the top, down the left side, along
                // the bottom and back up the right, then finished with a short bar inward at 32.
                pt = GetXYpoint(iXpos1, iYpos1, 38, 27, 0);
                pt1 = GetXYpoint(iXpos1, iYpos1, 38, 23, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 35, 20, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos1, iYpos1, 26, 20, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 22, 24, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos1, iYpos1, 22, 36, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 26, 40, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos1, iYpos1, 35, 40, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 38, 37, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos1, iYpos1, 38, 32, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 32, 32, 0);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            }
            // Black again before the label is drawn.
            pg.ForeColor = Color.Black;
            DrawFebComponentText(pg, iXpos1, iYpos1, 60, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebMotorGenerator(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol, bool motor) METHODE

        #region private static void DrawFebSocketOutlet(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead to a 40-wide circle that is half covered by a white rectangle, with a
        /// straight line across the circle's top. Each rotation sets the circle's corner, the
        /// line's far end and the cover rectangle, which is 50 by 25 for vertical rotations and 25
        /// by 50 for horizontal ones.
        /// </summary>
        private static void DrawFebSocketOutlet(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            Color cFF; cFF = new Color();
            int iXpos1 = 0; int iYpos1 = 0;
            int iXpos2 = 0; int iYpos2 = 0;
            int iXpos3 = 0; int iYpos3 = 0;
            int iWidthFF = 0; int iHeightFF = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                // At 0 the circle spans 50 to 90 below the anchor; the cover from 70 down removes
                // its lower half, and the line at 50 runs across the top of the circle.
                case 0:
                    iXpos1 = iXpos - 20; iYpos1 = iYpos + 50;
                    iXpos2 = iXpos - 25; iYpos2 = iYpos + 70;
                    iXpos3 = iXpos + 20; iYpos3 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    iWidthFF = 50; iHeightFF = 25;
                    break;

                case 270:
                    iXpos1 = iXpos + 170; iYpos1 = iYpos - 20;
                    iXpos2 = iXpos + 190; iYpos2 = iYpos - 25;
                    iXpos3 = iXpos + 170; iYpos3 = iYpos + 20;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    iWidthFF = 25; iHeightFF = 50;
                    break;

                case 180:
                    iXpos1 = iXpos - 20; iYpos1 = iYpos - 210;
                    iXpos2 = iXpos - 25; iYpos2 = iYpos - 210;
                    iXpos3 = iXpos + 20; iYpos3 = iYpos - 170;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    iWidthFF = 50; iHeightFF = 25;
                    break;

                case 90:
                    iXpos1 = iXpos - 210; iYpos1 = iYpos - 20;
                    iXpos2 = iXpos - 210; iYpos2 = iYpos - 25;
                    iXpos3 = iXpos - 170; iYpos3 = iYpos + 20;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    iWidthFF = 25; iHeightFF = 50;
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawLine(GetInch(iXpos1), GetInch(iYpos1), GetInch(iXpos3), GetInch(iYpos3));
            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(40), GetInch(40));
            // Transparent pen so the white cover has no outline of its own; BackColor is saved and
            // restored so the cover does not change the caller's fill colour.
            pg.PenStyle = PenStyles.Transparent;
            cFF = pg.BackColor;
            pg.BackColor = Color.White;
            pg.FillRect(GetInch(iXpos2), GetInch(iYpos2), GetInch(iWidthFF), GetInch(iHeightFF));
            pg.BackColor = cFF;
            pg.PenStyle = PenStyles.Solid;
            pg.ForeColor = Color.Black;
            // iLength 20 places the vertical-orientation label's lower edge 5 below the circle's
            // top.
            DrawFebComponentText(pg, iXpos1, iYpos1, 20, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebSocketOutlet(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebFixedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead to a plain rectangle, 40 wide and 50 long along the lead for vertical
        /// rotations and 50 by 40 for horizontal ones, then labels it.
        /// </summary>
        private static void DrawFebFixedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            int iXpos1 = 0; int iYpos1 = 0;
            int iWidth = 0; int iHeight = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 20; iYpos1 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    iWidth = 40; iHeight = 50;
                    break;

                case 270:
                    iXpos1 = iXpos + 140; iYpos1 = iYpos - 20;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    iWidth = 50; iHeight = 40;
                    break;

                case 180:
                    iXpos1 = iXpos - 20; iYpos1 = iYpos - 110;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    iWidth = 40; iHeight = 50;
                    break;

                case 90:
                    iXpos1 = iXpos - 190; iYpos1 = iYpos - 20;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    iWidth = 50; iHeight = 40;
                    break;
            }
            // The rectangle comes after the lead; it is placed to start where the lead ends for
            // each rotation.
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(iWidth), GetInch(iHeight));
            pg.ForeColor = Color.Black;
            DrawFebComponentText(pg, iXpos1, iYpos1, 50, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebFixedLoad(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebRingCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead, a 60-wide circle, and a smaller 40-wide circle beyond it whose lower half
        /// is covered by a white rectangle, with a line across the smaller circle's top. Each
        /// rotation sets the corners of both circles, the cover and the line.
        /// </summary>
        private static void DrawFebRingCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            Color cFF; cFF = new Color();
            int iXpos1 = 0; int iYpos1 = 0;
            int iXpos2 = 0; int iYpos2 = 0;
            int iXpos3 = 0; int iYpos3 = 0;
            int iXpos4 = 0; int iYpos4 = 0;
            int iWidthFF = 0; int iHeightFF = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    // At 0 the large circle spans 20 to 80 below the anchor and the small one 90
                    // to 130; the lead runs down to 90, through the large circle.
                    iXpos1 = iXpos - 30; iYpos1 = iYpos + 20;
                    iXpos2 = iXpos - 20; iYpos2 = iYpos + 90;
                    iXpos3 = iXpos - 20; iYpos3 = iYpos + 110;
                    iXpos4 = iXpos + 20; iYpos4 = iYpos + 90;
                    pt = GetXYpoint(iXpos, iYpos2, 0, 0, 0);
                    iWidthFF = 40; iHeightFF = 20;
                    break;

                case 270:
                    iXpos1 = iXpos + 100; iYpos1 = iYpos - 30;
                    iXpos2 = iXpos + 170; iYpos2 = iYpos - 20;
                    iXpos3 = iXpos + 190; iYpos3 = iYpos - 20;
                    iXpos4 = iXpos + 170; iYpos4 = iYpos + 20;
                    pt = GetXYpoint(iXpos2, iYpos, 0, 0, 0);
                    iWidthFF = 20; iHeightFF = 40;
                    break;

                case 180:
                    iXpos1 = iXpos - 20; iYpos1 = iYpos - 160;
                    iXpos2 = iXpos - 20; iYpos2 = iYpos - 190;
                    iXpos3 = iXpos - 20; iYpos3 = iYpos - 190;
                    iXpos4 = iXpos + 20; iYpos4 = iYpos - 170;
                    pt = GetXYpoint(iXpos, iYpos2, 0, 0, 0);
                    iWidthFF = 40; iHeightFF = 20;
                    break;

                case 90:
                    iXpos1 = iXpos - 160; iYpos1 = iYpos - 30;
                    iXpos2 = iXpos - 210; iYpos2 = iYpos - 20;
                    iXpos3 = iXpos - 210; iYpos3 = iYpos - 20;
                    iXpos4 = iXpos - 170; iYpos4 = iYpos + 20;
                    pt = GetXYpoint(iXpos2, iYpos, 0, 0, 0);
                    iWidthFF = 20; iHeightFF = 40;
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawLine(GetInch(iXpos2), GetInch(iYpos2), GetInch(iXpos4), GetInch(iYpos4));
            // The lead is drawn first and the circles afterwards with BackColor white, so the part
            // of the lead inside the large circle is covered; BackColor is saved first and
            // restored after the cover.
            cFF = pg.BackColor;
            pg.BackColor = Color.White;
            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(60), GetInch(60));
            pg.DrawEllipse(GetInch(iXpos2), GetInch(iYpos2), GetInch(40), GetInch(40));
            pg.PenStyle = PenStyles.Transparent;
            // Covers the lower half of the small circle, as in DrawFebSocketOutlet.
            pg.FillRect(GetInch(iXpos3), GetInch(iYpos3), GetInch(iWidthFF), GetInch(iHeightFF));
            pg.BackColor = cFF;
            pg.ForeColor = Color.Black;
            // iLength 90 spans the large circle and the gap, placing the vertical-orientation
            // label near the large circle's lower half.
            DrawFebComponentText(pg, iXpos1, iYpos1, 90, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebRingCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebBusbarTrunking(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead to a 70 by 70 box labelled BTS at its centre, placed per rotation like
        /// DrawFebDistributedLoad, then labels it.
        /// </summary>
        private static void DrawFebBusbarTrunking(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt;
            pt = new PointF();
            Font font = new Font("Arial", 6);
            int iXpos1 = 0;
            int iYpos1 = 0;
            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos + 120;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos - 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 190;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(70), GetInch(70));
            pg.Font = font;
            pg.TextAlignment = TextAlignment.Center;
            pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
            // Centres a 1 by 1 inch text box on the box centre at (35, 35) by starting half an
            // inch up and left of it; with Center and Middle alignment the short text lands on
            // that centre.
            pg.DrawText("BTS", GetInch(iXpos1 + 35) - 0.5F, GetInch(iYpos1 + 35) - 0.5F, 1, 1);
            pg.ForeColor = Color.Black;
            DrawFebComponentText(pg, iXpos1, iYpos1, 100, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebBusbarTrunking(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebDistributionBoard(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 190-long lead and a thick 100-wide bar across its end, then the label beside the
        /// bar. Vertical rotations return at once, so nothing at all is drawn for 0 or 180.
        /// </summary>
        private static void DrawFebDistributionBoard(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();
            int iXpos1 = 0;

            if (iRot == 0 || iRot == 180) return;
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, 0, 190, iRot);
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            // Pen width 8 for the bar only, set back to 1 straight after so the label and later
            // symbols draw thin.
            pg.PenWidth = 8;
            pt = GetXYpoint(iXpos, iYpos, -50, 190, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 50, 190, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.PenWidth = 1;
            pt = GetXYpoint(iXpos, iYpos, -50, 190, iRot);
            pg.ForeColor = Color.Black;
            // At 270 the bar is 190 right of the anchor, at 90 it is 190 left, and the label
            // anchor is set 20 further out there; DrawFebComponentText then places strTxt2 above
            // iYpos - 50, the bar's upper end.
            if (iRot == 270) iXpos1 = iXpos + 190;
            else iXpos1 = iXpos - 210;
            DrawFebComponentText(pg, iXpos1, iYpos - 50, 100, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebDistributionBoard(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebGroupBusbar(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a solid 30 by 20 block in the element colour, above the anchor for vertical
        /// rotations and centred on it for horizontal ones, and labels it only when horizontal.
        /// </summary>
        private static void DrawFebGroupBusbar(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            Font font = new Font("Arial", 6);

            Color cFF; cFF = new Color();
            // FillRect paints with BackColor, so the caller's BackColor is saved, replaced by the
            // element colour for the block, and restored.
            cFF = pg.BackColor;
            pg.BackColor = cCol;
            pg.ForeColor = cCol;
            if (iRot == 0 || iRot == 180)
                pg.FillRect(GetInch(iXpos - 15), GetInch(iYpos - 20), GetInch(30), GetInch(20)); //Groupbusbar 
            else
                pg.FillRect(GetInch(iXpos - 15), GetInch(iYpos - 10), GetInch(30), GetInch(20)); //Groupbusbar 
            pg.BackColor = cFF;
            pg.ForeColor = Color.Black;
            // Only 90 and 270 get a label, left-aligned 25 right of the anchor with its lower edge
            // 10 above it.
            if (iRot == 90 || iRot == 270)
            {
                if (strTxt1 != "")
                {
                    pg.Font = font;
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.DrawText(strTxt1, GetInch(iXpos + 25), GetInch(iYpos - 10), 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebGroupBusbar(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebBranchNode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a solid triangle in the element colour. Each of the 20 passes outlines a triangle
        /// with its base ends at ±(20 - i) across the axis and its apex 20 - i along the negative
        /// axis, shrinking by one unit per pass so the outlines fill it; at iRot 0 the apex points
        /// up. The base sits on the anchor, or 10 above it for horizontal rotations.
        /// </summary>
        private static void DrawFebBranchNode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt;
            pt = new PointF();
            PointF pt1;
            pt1 = new PointF();
            Font font = new Font("Arial", 6);
            pg.ForeColor = cCol;
            int iYpos1;
            if (iRot == 90 || iRot == 270)
                iYpos1 = iYpos - 10;
            else
                iYpos1 = iYpos;
            // Each pass draws four lines: anchor to left base end, left end to apex, apex to right
            // end, right end back to the anchor.
            for (int i = 0; i < 20; i++) // Abzweigknoten 
            {
                pt = GetXYpoint(iXpos, iYpos1, 0, 0, iRot);
                pt1 = GetXYpoint(iXpos, iYpos1, -20 + i, 0, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos, iYpos1, 0, -20 + i, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos, iYpos1, 20 - i, 0, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos, iYpos1, 0, 0, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            }
            pg.ForeColor = Color.Black;
            if (iRot == 90 || iRot == 270)
            {
                if (strTxt1 != "")
                {
                    pg.Font = font;
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.DrawText(strTxt1, GetInch(iXpos + 25), GetInch(iYpos - 10), 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebBranchNode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebJunctionBox(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 30-wide dot centred on the anchor; BackColor is set to the element colour so the
        /// ellipse is filled solid, then restored.
        /// </summary>
        private static void DrawFebJunctionBox(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            Font font = new Font("Arial", 6);
            Color cFF; cFF = new Color();
            cFF = pg.BackColor;
            pg.BackColor = cCol;
            pg.ForeColor = cCol;
            pg.DrawEllipse(GetInch(iXpos - 15), GetInch(iYpos - 15), GetInch(30), GetInch(30));  // Verteilungsstellle
            pg.BackColor = cFF;
            pg.ForeColor = Color.Black;
            // As with the busbar block, a label appears only for 90 and 270.
            if (iRot == 90 || iRot == 270)
            {
                if (strTxt1 != "")
                {
                    pg.Font = font;
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.DrawText(strTxt1, GetInch(iXpos + 25), GetInch(iYpos - 10), 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebJunctionBox(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebSPD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a bar 80 long from the anchor, a stem from its middle at 40 out to 70, a 20 by 60
        /// box from 50 to 110 around the stem's end, and a small solid arrowhead inside the box.
        /// All points turn with iRot, and the label position is chosen per rotation.
        /// </summary>
        private static void DrawFebSPD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt1; pt1 = new PointF();

            Font font = new Font("Arial", 6);

            pg.ForeColor = cCol;

            pt = GetXYpoint(iXpos, iYpos, 0, 0, iRot); // Überspannugsabieiter
            pt1 = GetXYpoint(iXpos, iYpos, 80, 0, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, 40, 0, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 40, 70, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, 30, 50, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 50, 110, iRot);
            DrawFebRect(pg, pt, pt1);
            // Six passes outline shrinking triangles through (34+i, 62), (46-i, 62) and (40,
            // 74-i), filling an arrowhead 12 wide whose tip points away from the bar.
            for (int i = 0; i < 6; i++)
            {
                pt = GetXYpoint(iXpos, iYpos, 34 + i, 62, iRot);
                pt1 = GetXYpoint(iXpos, iYpos, 46 - i, 62, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt = GetXYpoint(iXpos, iYpos, 40, 74 - i, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
                pt1 = GetXYpoint(iXpos, iYpos, 34 + i, 62, iRot);
                pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            }
            pg.ForeColor = Color.Black;
            if (strTxt1 != "")
            {
                pg.Font = font;
                // The label offsets go through GetXYpoint with iRot, so they turn with the symbol,
                // while the alignment is set per case so the text extends away from it; rotations
                // other than the four listed draw no label.
                switch (iRot)
                {
                    case 0:
                        pg.TextAlignment = TextAlignment.Right;
                        pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                        pt = GetXYpoint(iXpos, iYpos, -15, 30, iRot);
                        pg.DrawText(strTxt1, pt.X - 2, pt.Y, 2, 1);
                        break;

                    case 270:
                        pg.TextAlignment = TextAlignment.Left;
                        pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                        pt = GetXYpoint(iXpos, iYpos, 15, 30, iRot);
                        pg.DrawText(strTxt1, pt.X, pt.Y - 1, 2, 1);
                        break;

                    case 180:
                        pg.TextAlignment = TextAlignment.Right;
                        pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                        pt = GetXYpoint(iXpos, iYpos, 15, 90, iRot);
                        pg.DrawText(strTxt1, pt.X - 2, pt.Y, 2, 1);
                        break;

                    case 90:
                        pg.TextAlignment = TextAlignment.Left;
                        pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                        pt = GetXYpoint(iXpos, iYpos, -15, 90, iRot);
                        pg.DrawText(strTxt1, pt.X, pt.Y - 1, 2, 1);
                        break;
                }
            }
        }
        #endregion // private static void DrawFebSPD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebLineConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws one short slanted tick across a conductor at the anchor: 10 wide and 20 tall for
        /// vertical rotations, 20 wide and 10 tall for horizontal ones.
        /// </summary>
        private static void DrawFebLineConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            pg.ForeColor = cCol;
            if (iRot == 0 || iRot == 180)
                pg.DrawLine(GetInch(iXpos - 5), GetInch(iYpos + 10), GetInch(iXpos + 5), GetInch(iYpos - 10));
            else
                pg.DrawLine(GetInch(iXpos - 10), GetInch(iYpos + 5), GetInch(iXpos + 10), GetInch(iYpos - 5));
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebLineConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebNeutralConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the line-conductor tick plus a solid 7-wide dot near the tick's upper end;
        /// BackColor is set to the element colour so the dot is filled.
        /// </summary>
        private static void DrawFebNeutralConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            DrawFebLineConductor(pg, iXpos, iYpos, iRot, strTxt1, strTxt2, strTxt3, strTxt4, cCol);
            pg.ForeColor = cCol;
            pg.BackColor = cCol;
            if (iRot == 0 || iRot == 180)
                pg.DrawEllipse(GetInch(iXpos + 2), GetInch(iYpos - 13), GetInch(7), GetInch(7));
            else
                pg.DrawEllipse(GetInch(iXpos + 6), GetInch(iYpos - 8), GetInch(7), GetInch(7));
            pg.ForeColor = Color.Black;
            // BackColor is left as Transparent, not restored to its value on entry.
            pg.BackColor = Color.Transparent;
        }
        #endregion // private static void DrawFebNeutralConductor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebEarthElectrode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 30-unit stem from the anchor and three bars across it at 30, 40 and 50,
        /// narrowing from 30 to 22 to 14 wide, all turned with iRot.
        /// </summary>
        private static void DrawFebEarthElectrode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt1; pt1 = new PointF();
            pg.ForeColor = cCol;

            pt = GetXYpoint(iXpos, iYpos, 0, 0, iRot); // Kabel zu Erdungselektrode (Erdungssymbol)
            pt1 = GetXYpoint(iXpos, iYpos, 0, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, -15, 30, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 15, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, -11, 40, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 11, 40, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, -7, 50, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 7, 50, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebEarthElectrode(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebEquipotentialBonding(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 30-unit stem, a 30-wide bar across its end, and lines from both bar ends to an
        /// apex 25 further on, forming a triangle under the bar at iRot 0.
        /// </summary>
        private static void DrawFebEquipotentialBonding(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt1; pt1 = new PointF();
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, 0, 0, iRot); // Kabel zu Erdungselektrode (Erdungssymbol)
            pt1 = GetXYpoint(iXpos, iYpos, 0, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, -15, 30, iRot);
            pt1 = GetXYpoint(iXpos, iYpos, 15, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt = GetXYpoint(iXpos, iYpos, 0, 55, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pt1 = GetXYpoint(iXpos, iYpos, -15, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt1.X, pt1.Y);
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebEquipotentialBonding(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebControlCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead to a 70 by 70 box with Ctrl centred in it, placed per rotation like
        /// DrawFebDistributedLoad, then labels it.
        /// </summary>
        private static void DrawFebControlCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt;
            pt = new PointF();
            Font FF = new Font("Arial", 6);
            int iXpos1 = 0;
            int iYpos1 = 0;
            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos + 50;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos + 120;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos - 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 190;
                    iYpos1 = iYpos - 30;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(70), GetInch(70));
            pg.Font = FF;
            pg.TextAlignment = TextAlignment.Center;
            pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
            // Same half-inch offset trick as the BTS label to centre the text on the box centre.
            pg.DrawText("Ctrl", GetInch(iXpos1 + 35) - 0.5F, GetInch(iYpos1 + 35) - 0.5F, 1, 1);
            pg.ForeColor = Color.Black;
            DrawFebComponentText(pg, iXpos1, iYpos1, 70, iRot, strTxt1, strTxt2);
        }
        #endregion // private static void DrawFebControlCircuit(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebMeter(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead, an 80 by 100 box with a divider 30 below its top edge and Wh centred in
        /// the lower part, and a short tail beyond the box. In this routine 90 places the box to
        /// the right of the anchor and 270 to the left; the box itself is always drawn upright.
        /// </summary>
        private static void DrawFebMeter(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            Font FF = new Font("Arial", 6);
            int iXpos1 = 0; int iYpos1 = 0;
            int iXpos2 = 0; int iYpos2 = 0;
            int iXpos3 = 0; int iYpos3 = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                // At 0 the lead runs 10 down to the box, the box spans 10 to 110, and the tail
                // continues to 120.
                case 0:
                    iXpos1 = iXpos - 40; iYpos1 = iYpos + 10;
                    iXpos2 = iXpos; iYpos2 = iYpos + 110;
                    iXpos3 = iXpos; iYpos3 = iYpos + 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos + 20; iYpos1 = iYpos - 50;
                    iXpos2 = iXpos + 100; iYpos2 = iYpos;
                    iXpos3 = iXpos + 120; iYpos3 = iYpos;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 40; iYpos1 = iYpos - 110;
                    iXpos2 = iXpos; iYpos2 = iYpos - 110;
                    iXpos3 = iXpos; iYpos3 = iYpos - 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos - 100; iYpos1 = iYpos - 50;
                    iXpos2 = iXpos - 110; iYpos2 = iYpos;
                    iXpos3 = iXpos - 120; iYpos3 = iYpos;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawLine(GetInch(iXpos2), GetInch(iYpos2), GetInch(iXpos3), GetInch(iYpos3));
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(80), GetInch(100));
            // Divider line across the full box width, drawn upright whatever the rotation.
            pg.DrawLine(GetInch(iXpos1), GetInch(iYpos1 + 30), GetInch(iXpos1 + 80), GetInch(iYpos1 + 30));
            pg.Font = FF;
            pg.TextAlignment = TextAlignment.Center;
            pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
            pg.DrawText("Wh", GetInch(iXpos1 + 40) - 0.5F, GetInch(iYpos1 + 70) - 0.5F, 1, 1);
            pg.ForeColor = Color.Black;
            // Only the first label is drawn: left of the box and top-aligned for vertical
            // rotations, above it and bottom-aligned for horizontal ones.
            if (strTxt1 != "")
            {
                if (iRot == 0 || iRot == 180)
                {
                    pg.TextAlignment = TextAlignment.Right;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pg.DrawText(strTxt1, GetInch(iXpos1 - 5) - 2, GetInch(iYpos1 + 5), 2, 1);
                }
                else
                {
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.DrawText(strTxt1, GetInch(iXpos1 + 5), GetInch(iYpos1 - 5) - 1, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebMeter(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebCircuitBreaker(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the switch outline plus an X across the contact point, 20 wide and centred at 40
        /// along, then the standard labels with a 28-unit gap.
        /// </summary>
        private static void DrawFebCircuitBreaker(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();

            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, -10, 30, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 10, 50, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -10, 50, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 10, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.ForeColor = Color.Black;
            DrawFebBreakerText(pg, iXpos, iYpos, 28, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebCircuitBreaker(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the switch outline plus a 20-wide bar across the axis at 40, then the standard
        /// labels.
        /// </summary>
        private static void DrawFebDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();
            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, -10, 40, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 10, 40, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.ForeColor = Color.Black;
            DrawFebBreakerText(pg, iXpos, iYpos, 28, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebLoadSwitch(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// The plain switch outline with standard labels and no extra marks.
        /// </summary>
        private static void DrawFebLoadSwitch(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            DrawFebBreakerText(pg, iXpos, iYpos, 28, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebLoadSwitch(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebContactor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a 20-wide half circle at the contact point before the switch outline: the full
        /// circle is drawn, a white rectangle covers the half away from the blade, and only then
        /// does DrawFebBreaker draw, so its lines are not covered. The circle uses whatever
        /// ForeColor the page has on entry.
        /// </summary>
        private static void DrawFebContactor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            Color cFF;
            int iXpos1 = 0; int iYpos1 = 0;
            int iXpos2 = 0; int iYpos2 = 0;
            int iWidthFF = 0; int iHeightFF = 0;
            switch (iRot)
            {
                // Each rotation sets the circle's corner and the cover; the cover is one unit
                // larger than the half it hides (11 by 22 over a 10 by 20 half) so no edge of the
                // arc remains.
                case 0:
                    iXpos1 = iXpos - 10; iYpos1 = iYpos + 20;
                    iXpos2 = iXpos + 1; iYpos2 = iYpos + 19;
                    iWidthFF = 11; iHeightFF = 22;
                    break;

                case 270:
                    iXpos1 = iXpos + 20; iYpos1 = iYpos - 10;
                    iXpos2 = iXpos + 19; iYpos2 = iYpos - 11;
                    iWidthFF = 22; iHeightFF = 11;
                    break;

                case 180:
                    iXpos1 = iXpos; iYpos1 = iYpos - 40;
                    iXpos2 = iXpos - 11; iYpos2 = iYpos - 41;
                    iWidthFF = 11; iHeightFF = 22;
                    break;

                case 90:
                    iXpos1 = iXpos - 40; iYpos1 = iYpos - 10;
                    iXpos2 = iXpos - 41; iYpos2 = iYpos + 1;
                    iWidthFF = 22; iHeightFF = 11;
                    break;
            }
            // At 0 the circle is centred on the axis at 30 along, and the cover starts 1 right of
            // the axis, leaving the left half on the blade side.
            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(20), GetInch(20));
            pg.PenStyle = PenStyles.Transparent;
            cFF = pg.BackColor;
            pg.BackColor = Color.White;
            pg.FillRect(GetInch(iXpos2), GetInch(iYpos2), GetInch(iWidthFF), GetInch(iHeightFF));
            pg.BackColor = cFF;
            pg.PenStyle = PenStyles.Solid;
            // The outline goes on last so the white cover cannot hide any part of it.
            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            pg.ForeColor = Color.Black;
            DrawFebBreakerText(pg, iXpos, iYpos, 28, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebContactor(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebMCB(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the switch outline plus two marks on the blade side, each with short leads toward
        /// and away from the axis: a rectangular pulse between 45 and 57 spanning 28 to 40 across,
        /// and a rounded hump between 67 and 73. Labels keep a 50-unit gap to clear them.
        /// </summary>
        private static void DrawFebMCB(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();
            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            // Pulse: from 12 across out to 28 at 57, up to 45, across to 40, back down to 57 and
            // out to 46; pt and pt2 leapfrog so each stroke starts at the previous end.
            pt = GetXYpoint(iXpos, iYpos, -12, 57, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -28, 57, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -28, 45, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 45, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -40, 57, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -46, 57, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            // Hump: a line from 3 across to 28 at 73, then short strokes rising to 67 at 34 across
            // and falling back to 73 at 40, ending with a lead out to 46.
            pt = GetXYpoint(iXpos, iYpos, -3, 73, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -28, 73, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -29, 70, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -31, 68, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -34, 67, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -37, 68, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -39, 70, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 73, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -46, 73, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.ForeColor = Color.Black;
            DrawFebBreakerText(pg, iXpos, iYpos, (int)50, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebMCB(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebMCBRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the same pulse and hump as DrawFebMCB moved closer to the anchor, plus the marks
        /// of DrawFebRCD further along: a capped bar at 35 across from 70 to 85 and a triangle with
        /// its apex at (-23, 77). Labels keep a 50-unit gap.
        /// </summary>
        private static void DrawFebMCBRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();
            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, -16, 49, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -28, 49, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -28, 35, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 35, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -40, 49, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -46, 49, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -9, 61, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -28, 61, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -29, 58, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -31, 56, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -34, 55, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -37, 56, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -39, 58, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 61, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -46, 61, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -35, 70, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -35, 85, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -30, 70, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 70, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -30, 85, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 85, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -23, 77, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -18, 92, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -28, 92, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -23, 77, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.ForeColor = Color.Black;
            DrawFebBreakerText(pg, iXpos, iYpos, (int)50, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebMCBRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebSwitchDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws its own switch outline instead of calling DrawFebBreaker, with the first lead
        /// ending at 30 where a 20-wide bar crosses it, and adds a 14-wide circle at the contact,
        /// then the standard labels.
        /// </summary>
        private static void DrawFebSwitchDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();

            pg.ForeColor = cCol;
            // pt starts at the anchor itself, unrotated.
            pt.X = GetInch(iXpos); pt.Y = GetInch(iYpos);
            pt2 = GetXYpoint(iXpos, iYpos, 0, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -22, 37, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 0, 80, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, 0, 120, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -10, 30, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, 10, 30, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            // DrawEllipse takes a top-left corner, not a centre, so each rotation picks a
            // different corner offset; at 0 the circle spans 30 to 44 along, centred on the axis.
            if (iRot == 0)
                pt = GetXYpoint(iXpos, iYpos, -7, 30, iRot);
            else if (iRot == 180)
                pt = GetXYpoint(iXpos, iYpos, 7, 50, iRot);
            else if (iRot == 270)
                pt = GetXYpoint(iXpos, iYpos, 7, 30, iRot);
            else
                pt = GetXYpoint(iXpos, iYpos, -7, 50, iRot);
            pg.DrawEllipse(pt.X, pt.Y, GetInch(14), GetInch(14));
            DrawFebBreakerText(pg, iXpos, iYpos, 28, iRot, strTxt1, strTxt2, strTxt3, strTxt4);
        }
        #endregion // private static void DrawFebSwitchDisconnector(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the switch outline plus a capped bar at 35 across from 51 to 66 and a triangle
        /// with its apex at (-23, 58) and base at 73.
        /// </summary>
        private static void DrawFebRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();

            DrawFebBreaker(pg, iXpos, iYpos, iRot, cCol);
            pg.ForeColor = cCol;
            pt = GetXYpoint(iXpos, iYpos, -35, 51, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -35, 66, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -30, 51, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 51, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -30, 66, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -40, 66, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -23, 58, iRot);
            pt2 = GetXYpoint(iXpos, iYpos, -18, 73, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt = GetXYpoint(iXpos, iYpos, -28, 73, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pt2 = GetXYpoint(iXpos, iYpos, -23, 58, iRot);
            pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            pg.ForeColor = Color.Black;
            // Only the first and third labels are passed, as DrawFebBreakerText's first two, with
            // the other two empty; with no third text the two-line layout at 55 and 65 is used.
            DrawFebBreakerText(pg, iXpos, iYpos, (int)45, iRot, strTxt1, strTxt3, "", "");
        }
        #endregion // private static void DrawFebRCD(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebCable(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a cable between two points with solid arrowheads at both ends pointing into the
        /// cable, then up to three labels. The direction comes from the points: a horizontal
        /// difference wins over a vertical one, so a slanted cable is treated as horizontal, and
        /// iRot is not read. iMmLength is the span along that direction and only decides whether
        /// the labels fit.
        /// </summary>
        private static void DrawFebCable(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            PointF pt2; pt2 = new PointF();
            SizeF GdiLength; GdiLength = new SizeF();
            int iMmLength; int iTextRot; int iYpos;
            float nXp;
            Font font3 = new Font("Arial", 6);
            pg.Font = font3;
            pg.ForeColor = cCol;
            pg.DrawLine(GetInch(iXpos1), GetInch(iYpos1), GetInch(iXpos2), GetInch(iYpos2));
            // Example: (500,100) to (200,100) gives 180 and length 300; (100,400) to (100,100)
            // gives 270 and 300; two equal points fall through to 90 with length 0.
            if (iXpos1 > iXpos2)
            {
                iTextRot = 180;
                iMmLength = iXpos1 - iXpos2;
            }
            else if (iXpos2 > iXpos1)
            {
                iTextRot = 0;
                iMmLength = iXpos2 - iXpos1;
            }
            else if (iYpos1 > iYpos2)
            {
                iTextRot = 270;
                iMmLength = iYpos1 - iYpos2;
            }
            else
            {
                iTextRot = 90;
                iMmLength = iYpos2 - iYpos1;
            }
            // Each pass outlines a triangle with its base across the cable at the start point,
            // ±(10 - i), and its apex 20 - i along the cable, shrinking by one unit per pass so
            // the outlines fill a 20-long arrowhead.
            for (int i = 0; i < 10; i++)
            {
                pt = GetXYpoint(iXpos1, iYpos1, 0, -10 + i, iTextRot);
                pt2 = GetXYpoint(iXpos1, iYpos1, 0, 10 - i, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
                pt = GetXYpoint(iXpos1, iYpos1, 20 - i, 0, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
                pt2 = GetXYpoint(iXpos1, iYpos1, 0, -10 + i, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            }
            // Same at the far end, with the apex offset negated so this arrowhead also points back
            // into the cable.
            for (int i = 0; i < 10; i++)
            {
                pt = GetXYpoint(iXpos2, iYpos2, 0, -10 + i, iTextRot);
                pt2 = GetXYpoint(iXpos2, iYpos2, 0, 10 - i, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
                pt = GetXYpoint(iXpos2, iYpos2, i - 20, 0, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
                pt2 = GetXYpoint(iXpos2, iYpos2, 0, -10 + i, iTextRot);
                pg.DrawLine(pt.X, pt.Y, pt2.X, pt2.Y);
            }
            pg.ForeColor = Color.Black;
            // Labels are drawn only if the second label's measured width fits within the cable
            // length in inches; if it does not, none of the three appears. A 300-unit cable is
            // about 1.18 inches, so a second label 1.3 inches wide suppresses all labels.
            GdiLength = pg.MeasureText(strTxt2);
            if (GdiLength.Width <= (GetInch(iMmLength)))
            {
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                if (iTextRot == 0 || iTextRot == 180)
                {
                    if (iTextRot == 180)
                    {
                        pg.TextAlignment = TextAlignment.Right;
                        nXp = GetInch(iXpos2 - 35) - 5;
                    }
                    else
                    {
                        pg.TextAlignment = TextAlignment.Left;
                        // Left to right: labels start 35 past the start point, left-aligned in
                        // 5-inch boxes.
                        nXp = GetInch(iXpos1 + 35);
                    }
                    // Rows stack upward from 5 above the cable: the third label lowest, then the
                    // second, then the first, 25 apart, with empty labels taking no row.
                    iYpos = iYpos1 - 5;
                    if (strTxt3 != "")
                    {
                        pg.DrawText(strTxt3, nXp, GetInch(iYpos) - 1, 5, 1);
                        iYpos -= 25;
                    }
                    if (strTxt2 != "")
                    {
                        pg.DrawText(strTxt2, nXp, GetInch(iYpos) - 1, 5, 1);
                        iYpos -= 25;
                    }
                    if (strTxt1 != "")
                        pg.DrawText(strTxt1, nXp, GetInch(iYpos) - 1, 5, 1);
                }
                else
                {
                    // Vertical cables get text turned with TextAngle 2700; it is set back to 0 at
                    // the end of this branch so later text is not turned.
                    pg.TextAngle = 2700;
                    if (iTextRot == 270)
                    {
                        pg.TextAlignment = TextAlignment.Right;
                        // The lower end of the cable is its start at 270 and its end at 90; the
                        // turned text is placed to end 20 above that lower end.
                        nXp = GetInch(iYpos1 - 20);
                    }
                    else
                    {
                        pg.TextAlignment = TextAlignment.Right;
                        nXp = GetInch(iYpos2 - 20);
                    }
                    // iYpos is reused here for the horizontal position: the columns start 5 left
                    // of the cable and step 25 further left per label.
                    iYpos = iXpos1 - 5;

                    if (strTxt3 != "")
                    {
                        GdiLength = pg.MeasureText(strTxt3);
                        // The box is one inch wide and as tall as the text is long, ending at nXp,
                        // so the turned string runs up from that point.
                        pg.DrawText(strTxt3, (GetInch(iYpos) - 1), nXp - GdiLength.Width, 1, GdiLength.Width);
                        iYpos -= 25;
                    }
                    if (strTxt2 != "")
                    {
                        GdiLength = pg.MeasureText(strTxt2);
                        pg.DrawText(strTxt2, (GetInch(iYpos) - 1), nXp - GdiLength.Width, 1, GdiLength.Width);
                        iYpos -= 25;
                    }
                    if (strTxt1 != "")
                    {
                        GdiLength = pg.MeasureText(strTxt1);
                        pg.DrawText(strTxt1, (GetInch(iYpos) - 1), nXp - GdiLength.Width, 1, GdiLength.Width);
                    }
                    pg.TextAngle = 0; // then set the angle back to 0
                }
            }
        }
        #endregion // private static void DrawFebCable(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebText(Page pg, int iXpos, int iYpos, int iRot, string strTxt, Color clPen, VerticalTextAlignment vertTextAlignment, TextAlignment txtAlign, int iFontSize) METHODE

        /// <summary>
        /// Draws a single string at an anchor point. For rotation 0 or 180 the text stays upright
        /// and the anchor is taken as its top, bottom or middle and its left, right or centre edge,
        /// by the given alignments. Any other rotation turns the text vertical with TextAngle 2700,
        /// ending at the anchor.
        /// </summary>
        private static void DrawFebText(Page pg, int iXpos, int iYpos, int iRot,
                                        string strTxt, Color clPen,
                                        VerticalTextAlignment vertTextAlignment,
                                        TextAlignment txtAlign, int iFontSize)
        {
            SizeF sztTxt = new SizeF();
            float nYpos = 0;
            float nXpos = 0;
            // The font size comes from the caller; DrawFebGraphics passes 6 here.
            Font font = new Font("Arial", iFontSize);

            pg.Font = font;
            pg.ForeColor = clPen;
            pg.VerticalTextAlignment = vertTextAlignment;
            pg.TextAlignment = txtAlign;
            // An empty string draws nothing, though font, colour and alignment have already been
            // written to the page.
            if (strTxt != "")
            {
                try
                {
                    // The catch rethrows unchanged, so a measuring failure reaches the caller of
                    // DrawFebGraphics.
                    sztTxt = pg.MeasureText(strTxt);
                }
                catch (Exception)
                {
                    throw;
                }
                if (iRot == 0 || iRot == 180)
                {
                    // Example: Bottom alignment with a 0.2-inch-tall text at iYpos 254 puts the
                    // box top at 0.8 inches, so the text's lower edge sits on the anchor.
                    if (vertTextAlignment == VerticalTextAlignment.Top)
                        nYpos = GetInch(iYpos);
                    else if (vertTextAlignment == VerticalTextAlignment.Bottom)
                        nYpos = GetInch(iYpos) - sztTxt.Height;
                    else if (vertTextAlignment == VerticalTextAlignment.Middle)
                        nYpos = GetInch(iYpos) - (sztTxt.Height / 2);
                    // Example: Right alignment at iXpos 254 with a 0.5-inch-wide text starts the
                    // box at 0.5 inches, so the text ends on the anchor.
                    if (txtAlign == TextAlignment.Left)
                        nXpos = GetInch(iXpos);
                    else if (txtAlign == TextAlignment.Right)
                        nXpos = GetInch(iXpos) - sztTxt.Width;
                    else if (txtAlign == TextAlignment.Center)
                        nXpos = GetInch(iXpos) - (sztTxt.Width / 2);
                    // The box is exactly the measured size, so the position worked out above alone
                    // decides where the text lands.
                    pg.DrawText(strTxt, nXpos, nYpos, sztTxt.Width, sztTxt.Height);
                }
                else
                {
                    pg.TextAngle = 2700;
                    nXpos = GetInch(iXpos);
                    nYpos = GetInch(iYpos);
                    // The vertical branch ignores the caller's alignments and always uses Right
                    // and Bottom.
                    pg.TextAlignment = TextAlignment.Right;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    // The box is one inch wide, to the left of the anchor, and as tall as the text
                    // is long, ending at the anchor.
                    pg.DrawText(strTxt, nXpos - 1, nYpos - sztTxt.Width, 1, sztTxt.Width);
                    pg.TextAngle = 0;  // set the angle back to 0
                }
            }
        }
        #endregion // private static void DrawFebText(Page pg, int iXpos, int iYpos, int iRot, string strTxt, Color clPen, VerticalTextAlignment vertTextAlignment, TextAlignment txtAlign, int iFontSize) METHODE

        #region private static void DrawFebRect(Page pg, int iXpos, int iYpos, int iWidth, int iHeight) METHODE

        /// <summary>
        /// Outlines a rectangle from its top-left corner and size in drawing units with four
        /// DrawFebLine calls; unlike the PointF overload it does not touch PenWidth.
        /// </summary>
        private static void DrawFebRect(Page pg, int iXpos, int iYpos, int iWidth, int iHeight)
        {
            DrawFebLine(pg, iXpos, iYpos, iXpos + iWidth, iYpos);
            DrawFebLine(pg, iXpos + iWidth, iYpos, iXpos + iWidth, iYpos + iHeight);
            DrawFebLine(pg, iXpos + iWidth, iYpos + iHeight, iXpos, iYpos + iHeight);
            DrawFebLine(pg, iXpos, iYpos + iHeight, iXpos, iYpos);
        }
        #endregion // private static void DrawFebRect(Page pg, int iXpos, int iYpos, int iWidth, int iHeight) METHODE

        #region private static void DrawFebLine(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2) METHODE

        /// <summary>
        /// Draws a segment between two points in drawing units, converting each coordinate to
        /// inches; no rotation is applied.
        /// </summary>
        private static void DrawFebLine(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2)
        {
            pg.DrawLine(GetInch(iXpos1), GetInch(iYpos1), GetInch(iXpos2), GetInch(iYpos2));
        }
        #endregion // private static void DrawFebLine(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2) METHODE

        #region private static void DrawFebUPS(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the plain UPS symbol: for vertical rotations an 80 by 80 box with a diagonal and
        /// two tilde marks, for horizontal ones the DrawFebUpsCore1 path inside a 140 by 140 frame,
        /// plus one label.
        /// </summary>
        private static void DrawFebUPS(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            Font font = new Font("Arial", 6);
            pg.Font = font;
            pg.ForeColor = cCol;
            pg.BackColor = Color.Transparent;
            int iXpos1; int iYpos1;
            string strTxt;
            strTxt = "";
            // Builds strTxt from the first three labels, joined by line breaks and skipping null,
            // empty or whitespace-only ones; below, strTxt decides whether a label is drawn at
            // all.
            if (!(String.IsNullOrWhiteSpace(strTxt1)))
                strTxt = strTxt1;
            if (!(String.IsNullOrWhiteSpace(strTxt2)))
            {
                if (!(String.IsNullOrWhiteSpace(strTxt)))
                    strTxt += Environment.NewLine;
                strTxt += strTxt2;
            }
            if (!(String.IsNullOrWhiteSpace(strTxt3)))
            {
                if (!(String.IsNullOrWhiteSpace(strTxt)))
                    strTxt += Environment.NewLine;
                strTxt += strTxt3;
            }

            // Vertical: the box spans 20 to 100 along, a diagonal runs from its lower left to its
            // upper right, and a tail runs from 100 to 120. At 180 everything moves up 120 so it
            // lies above the anchor.
            if (iRot == 0 || iRot == 180)
            {
                if (iRot == 0) iYpos1 = iYpos;
                else iYpos1 = iYpos - 120;

                DrawFebLine(pg, iXpos, iYpos1 + 100, iXpos, iYpos1 + 120);
                DrawFebRect(pg, iXpos - 40, iYpos1 + 20, 80, 80);
                DrawFebLine(pg, iXpos - 40, iYpos1 + 100, iXpos + 40, iYpos1 + 20);
                pg.TextAlignment = TextAlignment.Center;
                pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
                // Each tilde is centred on its point using a 1 by 1 inch box offset by half an
                // inch, as elsewhere in this class.
                pg.DrawText("~", GetInch(iXpos - 20) - 0.5F, GetInch(iYpos1 + 40) - 0.5F, 1, 1);
                pg.DrawText("~", GetInch(iXpos + 20) - 0.5F, GetInch(iYpos1 + 80) - 0.5F, 1, 1);

                if (!(String.IsNullOrWhiteSpace(strTxt)))
                {
                    pg.ForeColor = Color.Black;
                    pg.TextAlignment = TextAlignment.Right;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    // Right-aligned to end 45 left of the axis, top-aligned 20 below iYpos.
                    pg.DrawText(strTxt1, GetInch(iXpos - 45) - 2, GetInch(iYpos + 20), 2, 1);
                }
            }
            else
            {
                // Horizontal: the core drawn by DrawFebUpsCore1 is 220 long, so at 90 it starts
                // 220 left of the anchor and at 270 at the anchor itself; the frame spans 40 to
                // 180 along it and 60 above to 80 below the line.
                if (iRot == 270) iXpos1 = iXpos;
                else iXpos1 = iXpos - 220;
                pg.ForeColor = cCol;
                DrawFebRect(pg, iXpos1 + 40, iYpos - 60, 140, 140);
                DrawFebUpsCore1(pg, iXpos1, iYpos);
                pg.ForeColor = Color.Black;
                if (!(String.IsNullOrWhiteSpace(strTxt)))
                {
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    // Left-aligned from 40 right of the anchor, with its lower edge just above the
                    // frame's top.
                    pg.DrawText(strTxt1, GetInch(iXpos + 40), GetInch(iYpos - 61) - 1, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebUPS(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebUPS_StaticBypass(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws the UPS core on the main line at iYpos and, 65 above it, a second path from
        /// DrawFebUpsCore2, joined to the main line by vertical links at 60 and 160; a 140 by 180
        /// frame encloses both, with labels stacked above it. Only rotation 0 is drawn.
        /// </summary>
        private static void DrawFebUPS_StaticBypass(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            if (iRot != 0) return;

            int iXpos1 = iXpos;
            pg.ForeColor = cCol;
            DrawFebRect(pg, iXpos1 + 40, iYpos - 100, 140, 180);
            DrawFebUpsCore1(pg, iXpos1, iYpos);
            DrawFebUpsCore2(pg, iXpos1 + 60, iYpos - 65);
            // Links from the main line up to each end of the upper path, at 60 and 160 along.
            DrawFebLine(pg, iXpos1 + 60, iYpos, iXpos1 + 60, iYpos - 65);
            DrawFebLine(pg, iXpos1 + 160, iYpos, iXpos + 160, iYpos - 65);
            pg.ForeColor = Color.Black;
            DrawFebUpsText(pg, iXpos1 + 40, iYpos - 100, strTxt1, strTxt2, strTxt3);
        }
        #endregion // private static void DrawFebUPS_StaticBypass(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebUPS_StaticBypass_SeparateFeeder(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Like DrawFebUPS_StaticBypass, but the upper path lies 100 above the main line and is fed
        /// by its own line from the anchor's X rather than by a link at 60; only the link at 160
        /// joins it to the main line, and the frame is 220 tall. Only rotation 0 is drawn.
        /// </summary>
        private static void DrawFebUPS_StaticBypass_SeparateFeeder(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            if (iRot != 0) return;

            int iXpos1 = iXpos;
            pg.ForeColor = cCol;
            DrawFebRect(pg, iXpos1 + 40, iYpos - 140, 140, 220);
            DrawFebUpsCore1(pg, iXpos1, iYpos);
            DrawFebUpsCore2(pg, iXpos1 + 60, iYpos - 100);
            // The separate feed runs from the anchor's X to the start of the upper path at 60.
            DrawFebLine(pg, iXpos1, iYpos - 100, iXpos1 + 60, iYpos - 100);
            DrawFebLine(pg, iXpos1 + 160, iYpos, iXpos + 160, iYpos - 100);
            pg.ForeColor = Color.Black;
            DrawFebUpsText(pg, iXpos1 + 40, iYpos - 140, strTxt1, strTxt2, strTxt3);
        }
        #endregion // private static void DrawFebUPS_StaticBypass_SeparateFeeder(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebUpsCore1(Page pg, int iXpos, int iYpos) METHODE

        /// <summary>
        /// Draws the main UPS path from (iXpos, iYpos): an input line to 80, a 60 by 60 box with a
        /// diagonal and two tildes, an output line from 140 to 220, and under the box a stem down
        /// to 50 with a 20-wide bar there and a 40-wide bar at 60. It sets font and alignment but
        /// not colour, so it draws in the caller's ForeColor.
        /// </summary>
        private static void DrawFebUpsCore1(Page pg, int iXpos, int iYpos)
        {
            Font font = new Font("Arial", 6);
            DrawFebLine(pg, iXpos, iYpos, iXpos + 80, iYpos);
            DrawFebLine(pg, iXpos + 140, iYpos, iXpos + 220, iYpos);
            DrawFebRect(pg, iXpos + 80, iYpos - 30, 60, 60);
            // Diagonal from the box's lower left to its upper right, dividing the two tilde marks.
            DrawFebLine(pg, iXpos + 80, iYpos + 30, iXpos + 140, iYpos - 30);
            DrawFebLine(pg, iXpos + 110, iYpos + 30, iXpos + 110, iYpos + 50);
            DrawFebLine(pg, iXpos + 100, iYpos + 50, iXpos + 120, iYpos + 50);
            DrawFebLine(pg, iXpos + 90, iYpos + 60, iXpos + 130, iYpos + 60);
            pg.Font = font;
            pg.TextAlignment = TextAlignment.Center;
            pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
            pg.DrawText("~", GetInch(iXpos + 97) - 0.5F, GetInch(iYpos - 12) - 0.5F, 1, 1);
            pg.DrawText("~", GetInch(iXpos + 123) - 0.5F, GetInch(iYpos + 12) - 0.5F, 1, 1);
        }
        #endregion // private static void DrawFebUpsCore1(Page pg, int iXpos, int iYpos) METHODE

        #region private static void DrawFebUpsCore2(Page pg, int iXpos, int iYpos) METHODE

        /// <summary>
        /// Draws a 100-long line from (iXpos, iYpos) with a 44 by 40 box on it from 30 to 74 along,
        /// holding a triangle that points along the line with its tip at 63, and a short stroke at
        /// 50 under the centre line.
        /// </summary>
        private static void DrawFebUpsCore2(Page pg, int iXpos, int iYpos)
        {
            DrawFebLine(pg, iXpos, iYpos, iXpos + 100, iYpos);
            DrawFebRect(pg, iXpos + 30, iYpos - 20, 44, 40);
            DrawFebLine(pg, iXpos + 38, iYpos + 13, iXpos + 38, iYpos - 13);
            DrawFebLine(pg, iXpos + 38, iYpos - 13, iXpos + 63, iYpos);
            DrawFebLine(pg, iXpos + 63, iYpos, iXpos + 38, iYpos + 13);
            DrawFebLine(pg, iXpos + 50, iYpos + 7, iXpos + 50, iYpos + 15);
        }
        #endregion // private static void DrawFebUpsCore2(Page pg, int iXpos, int iYpos) METHODE

        #region private static void DrawFebUpsText(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3) METHODE

        /// <summary>
        /// Stacks up to three labels upward from 5 above iYpos, third lowest and each 25 above the
        /// previous, in left-aligned 5-inch boxes; empty labels take no row.
        /// </summary>
        private static void DrawFebUpsText(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3)
        {
            Font font3 = new Font("Arial", 6);
            pg.Font = font3;
            pg.TextAlignment = TextAlignment.Left;
            pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
            int iYpos1 = iYpos - 5;
            if (strTxt3 != "")
            {
                pg.DrawText(strTxt3, GetInch(iXpos), GetInch(iYpos1) - 1, 5, 1);
                iYpos1 -= 25;
            }
            if (strTxt2 != "")
            {
                pg.DrawText(strTxt2, GetInch(iXpos), GetInch(iYpos1) - 1, 5, 1);
                iYpos1 -= 25;
            }
            if (strTxt1 != "")
                pg.DrawText(strTxt1, GetInch(iXpos), GetInch(iYpos1) - 1, 5, 1);
        }
        #endregion // private static void DrawFebUpsText(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3) METHODE

        #region private static void DrawFebTrafo(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead, two overlapping circles and a tail, then labels. At 0 the circles are 80
        /// wide with tops at 50 and 100 below the anchor, overlapping by 30; the other rotations
        /// use 60-wide circles. Each rotation sets both circle corners, the tail's ends and the
        /// lead's end.
        /// </summary>
        private static void DrawFebTrafo(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt;
            pt = new PointF();
            int iXpos1 = 0;
            int iYpos1 = 0;
            int iXpos2 = 0;
            int iYpos2 = 0;
            int iXpos3 = 0;
            int iYpos3 = 0;
            int iXpos4 = 0;
            int iYpos4 = 0;
            int iFF = 0;

            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 40;
                    iYpos1 = iYpos + 50;
                    iXpos2 = iXpos - 40;
                    iYpos2 = iYpos + 100;
                    iXpos3 = iXpos;
                    iYpos3 = iYpos + 180;
                    iXpos4 = iXpos;
                    iYpos4 = iYpos + 230;
                    iFF = 80;
                    // At 0 the lead ends at the first circle's top, 50 below the anchor, and the
                    // tail runs from 180 to 230, just below the second circle's bottom.
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos + 30;
                    iYpos1 = iYpos - 30;
                    iXpos2 = iXpos + 70;
                    iYpos2 = iYpos - 30;
                    iXpos3 = iXpos + 130;
                    iYpos3 = iYpos;
                    iXpos4 = iXpos + 160;
                    iYpos4 = iYpos;
                    iFF = 60;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 30;
                    iYpos1 = iYpos - 130;
                    iXpos2 = iXpos - 30;
                    iYpos2 = iYpos - 90;
                    iXpos3 = iXpos;
                    iYpos3 = iYpos - 160;
                    iXpos4 = iXpos;
                    iYpos4 = iYpos - 130;
                    iFF = 60;
                    pt = GetXYpoint(iXpos, iYpos1 - 30, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 130;
                    iYpos1 = iYpos - 30;
                    iXpos2 = iXpos - 90;
                    iYpos2 = iYpos - 30;
                    iXpos3 = iXpos - 130;
                    iYpos3 = iYpos;
                    iXpos4 = iXpos - 160;
                    iYpos4 = iYpos;
                    iFF = 60;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }

            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawLine(GetInch(iXpos3), GetInch(iYpos3), GetInch(iXpos4), GetInch(iYpos4));
            // Transparent BackColor so the second circle does not cover the first one's outline
            // where they overlap.
            pg.BackColor = Color.Transparent;
            pg.DrawEllipse(GetInch(iXpos1), GetInch(iYpos1), GetInch(iFF), GetInch(iFF));
            pg.DrawEllipse(GetInch(iXpos2), GetInch(iYpos2), GetInch(iFF), GetInch(iFF));
            pg.ForeColor = Color.Black;
            // Vertical rotations place labels left of the circles, right-aligned and measured from
            // the first circle's corner: first and second bottom-aligned at 20 and 45 down, third
            // and fourth top-aligned in red at 55 and 80.
            if (iRot == 0 || iRot == 180)
            {
                pg.TextAlignment = TextAlignment.Right;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                if (strTxt1 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 20, 0);
                    pg.DrawText(strTxt1, pt.X - 2, pt.Y - 1, 2, 1);
                }
                if (strTxt2 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 45, 0);
                    pg.DrawText(strTxt2, pt.X - 2, pt.Y - 1, 2, 1);
                }
                pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                if (strTxt3 != "")
                {
                    pg.ForeColor = Color.Red;
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 55, 0);
                    pg.DrawText(strTxt3, pt.X - 2, pt.Y, 2, 1);
                }
                if (strTxt4 != "")
                {
                    pg.ForeColor = Color.Red;
                    pt = GetXYpoint(iXpos1, iYpos1, -5, 80, 0);
                    pg.DrawText(strTxt4, pt.X - 2, pt.Y, 2, 1);
                }
            }
            else
            {
                pg.TextAlignment = TextAlignment.Left;
                pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                iYpos -= 35;
                // Horizontal: the third and fourth labels are joined with two spaces on one line,
                // drawn when either is set, and the first label goes 25 above it; the second label
                // is not drawn in this layout.
                if (strTxt3 + strTxt4 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt3 + "  " + strTxt4, pt.X, pt.Y - 1, 2, 1);
                    iYpos1 -= 25;
                }
                if (strTxt1 != "")
                {
                    pt = GetXYpoint(iXpos1, iYpos1, 5, 0, 0);
                    pg.DrawText(strTxt1, pt.X, pt.Y - 1, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebTrafo(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebBellTransformer(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws a lead to an 80 by 80 box with a tail; inside, two overlapping 24-wide circles
        /// with stubs to each side sit in the lower half, and in the upper half a circle whose
        /// lower part is covered in white, crossed by a line with two short stubs below it. Only
        /// the first label is drawn.
        /// </summary>
        private static void DrawFebBellTransformer(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            PointF pt; pt = new PointF();
            Color cFF; cFF = new Color();
            Font font = new Font("Arial", 6);
            int iXpos1 = 0; int iYpos1 = 0;
            int iXpos2 = 0; int iYpos2 = 0;
            int iXpos3 = 0; int iYpos3 = 0;

            pg.Font = font;
            pg.ForeColor = cCol;
            switch (iRot)
            {
                case 0:
                    iXpos1 = iXpos - 40; iYpos1 = iYpos + 20;
                    iXpos2 = iXpos - 40; iYpos2 = iYpos + 100;
                    iXpos3 = iXpos - 40; iYpos3 = iYpos + 120;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 270:
                    iXpos1 = iXpos + 20; iYpos1 = iYpos - 40;
                    iXpos2 = iXpos + 100; iYpos2 = iYpos;
                    iXpos3 = iXpos + 120; iYpos3 = iYpos;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;

                case 180:
                    iXpos1 = iXpos - 40; iYpos1 = iYpos - 100;
                    iXpos2 = iXpos - 40; iYpos2 = iYpos - 20;
                    iXpos3 = iXpos - 40; iYpos3 = iYpos;
                    pt = GetXYpoint(iXpos, iYpos1, 0, 0, 0);
                    break;

                case 90:
                    iXpos1 = iXpos - 100; iYpos1 = iYpos - 40;
                    iXpos2 = iXpos - 20; iYpos2 = iYpos;
                    iXpos3 = iXpos; iYpos3 = iYpos;
                    pt = GetXYpoint(iXpos1, iYpos, 0, 0, 0);
                    break;
            }
            pg.DrawLine(GetInch(iXpos), GetInch(iYpos), pt.X, pt.Y);
            pg.DrawLine(GetInch(iXpos2), GetInch(iYpos2), GetInch(iXpos3), GetInch(iYpos3));
            pg.DrawRect(GetInch(iXpos1), GetInch(iYpos1), GetInch(80), GetInch(80));
            // Transparent BackColor so the overlapping circles do not hide each other's outlines.
            pg.BackColor = Color.Transparent;
            pg.DrawEllipse(GetInch(iXpos1 + 21), GetInch(iYpos1 + 46), GetInch(24), GetInch(24));
            pg.DrawEllipse(GetInch(iXpos1 + 35), GetInch(iYpos1 + 46), GetInch(24), GetInch(24));
            pg.DrawLine(GetInch(iXpos1 + 11), GetInch(iYpos1 + 58), GetInch(iXpos1 + 21), GetInch(iYpos1 + 58));
            pg.DrawLine(GetInch(iXpos1 + 59), GetInch(iYpos1 + 58), GetInch(iXpos1 + 69), GetInch(iYpos1 + 58));
            pg.DrawEllipse(GetInch(iXpos1 + 28), GetInch(iYpos1 + 10), GetInch(24), GetInch(24));
            // The white cover must come after the circle and before the three lines that follow,
            // which would otherwise be hidden; the transparent pen keeps the cover borderless and
            // BackColor is restored afterwards.
            pg.PenStyle = PenStyles.Transparent;
            cFF = pg.BackColor;
            pg.BackColor = Color.White;
            pg.FillRect(GetInch(iXpos1 + 28), GetInch(iYpos1 + 22), GetInch(24), GetInch(13));
            pg.BackColor = cFF;
            pg.PenStyle = PenStyles.Solid;
            pg.DrawLine(GetInch(iXpos1 + 28), GetInch(iYpos1 + 22), GetInch(iXpos1 + 52), GetInch(iYpos1 + 22));
            pg.DrawLine(GetInch(iXpos1 + 35), GetInch(iYpos1 + 22), GetInch(iXpos1 + 35), GetInch(iYpos1 + 32));
            pg.DrawLine(GetInch(iXpos1 + 45), GetInch(iYpos1 + 22), GetInch(iXpos1 + 45), GetInch(iYpos1 + 32));
            pg.ForeColor = Color.Black;
            // Label left of the box for vertical rotations, above it for horizontal ones, as in
            // DrawFebMeter.
            if (strTxt1 != "")
            {
                if (iRot == 0 || iRot == 180)
                {
                    pg.TextAlignment = TextAlignment.Right;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Top;
                    pg.DrawText(strTxt1, GetInch(iXpos1 - 5) - 2, GetInch(iYpos1 + 5), 2, 1);
                }
                else
                {
                    pg.TextAlignment = TextAlignment.Left;
                    pg.VerticalTextAlignment = VerticalTextAlignment.Bottom;
                    pg.DrawText(strTxt1, GetInch(iXpos1 + 5), GetInch(iYpos1 - 5) - 1, 2, 1);
                }
            }
        }
        #endregion // private static void DrawFebBellTransformer(Page pg, int iXpos, int iYpos, int iRot, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void DrawFebDiscriminationDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        /// <summary>
        /// X axis of 4 decades starting at iRot/1000, Y axis of 7 decades starting at 0.001. The
        /// caller passes iLineThickness as iRot, so a thickness of 100 gives X labels 0.1, 1, 10
        /// and 100, with 1000 at the right end.
        /// </summary>
        private static void DrawFebDiscriminationDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot)
        {
            DrawFebDiagram(pg, iXpos1, iYpos1, iXpos2, iYpos2, 4, 7, (float)iRot / 1000, 0.001F, "[A]", "[s]");
        }
        #endregion // private static void DrawFebDiscriminationDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        #region private static void DrawFebCurrentTimeDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2) METHODE

        /// <summary>
        /// Fixed axes: 2 decades from 1 on X and 7 decades from 0.001 on Y, so the Y labels run
        /// from 0.001 to 10000, the last printed as 1E4.
        /// </summary>
        private static void DrawFebCurrentTimeDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2)
        {
            DrawFebDiagram(pg, iXpos1, iYpos1, iXpos2, iYpos2, 2, 7, 1.0F, 0.001F, "[x In]", "t [s]");
        }
        #endregion // private static void DrawFebCurrentTimeDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2) METHODE

        #region private static void DrawFebI2tDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        /// <summary>
        /// X axis of 3 decades from iRot/100 (iRot 100 gives 1, 10 and 100, with 1000 at the right
        /// end); Y axis of 7 decades from 100, so every Y label above 1000 is printed in exponent
        /// form, from 1E4 up.
        /// </summary>
        private static void DrawFebI2tDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot)
        {
            float rStart = (float)iRot / 100;
            DrawFebDiagram(pg, iXpos1, iYpos1, iXpos2, iYpos2, 3, 7, rStart, 100F, "Ik [kA]", "I²t [A²s]");
        }
        #endregion // private static void DrawFebI2tDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        #region private static void DrawFebIIpeakDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        /// <summary>
        /// Both axes start at iRot/100, with 3 decades across and 4 up; iRot 10 starts both at 0.1.
        /// </summary>
        private static void DrawFebIIpeakDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot)
        {
            float rStart = (float)iRot / 100; // kA
            DrawFebDiagram(pg, iXpos1, iYpos1, iXpos2, iYpos2, 3, 4, rStart, rStart, "Ik [kA]", "Î [kA]");
        }
        #endregion // private static void DrawFebIIpeakDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iRot) METHODE

        #region private static void DrawFebDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iXcount, int iYcount, float rXstartVal, float rYstartVal, string strXtext, string strYtext) METHODE

        /// <summary>
        /// Draws a log-log grid in the rectangle whose lower-left corner is (iXpos1, iYpos1) and
        /// upper-right corner (iXpos2, iYpos2), so iYpos1 must be the larger Y. Light grey lines
        /// mark 2 to 9 within each decade, black lines mark decade boundaries, values are written
        /// along the bottom and left edges starting at the given values and multiplied by 10 per
        /// decade, and the frame is drawn last.
        /// </summary>
        private static void DrawFebDiagram(Page pg, int iXpos1, int iYpos1,
                                           int iXpos2, int iYpos2,
                                           int iXcount, int iYcount,
                                           float rXstartVal, float rYstartVal,
                                           string strXtext, string strYtext)
        {
            int iXpos; int iYpos;
            float rXval; float rYval;
            // Width and height of one decade in drawing units: a 400-wide, 700-tall area with 4
            // and 7 decades gives 100 each.
            float rXdist = (float)(iXpos2 - iXpos1) / (float)iXcount;
            float rYdist = (float)(iYpos1 - iYpos2) / (float)iYcount;

            pg.ForeColor = Color.LightGray;
            for (int i = 0; i < iXcount; i++)
            {
                for (int j = 2; j < 10; j++)
                {
                    // Minor line for value j in decade i at rXdist times (i + log10 j): with
                    // rXdist 100, j = 2 lands at 30 and j = 5 at 70, since log10 5 is about 0.699.
                    iXpos = Convert.ToInt32(rXdist * (i + System.Math.Log10(j)));
                    DrawFebLine(pg, iXpos1 + iXpos, iYpos1, iXpos1 + iXpos, iYpos2);
                }
            }
            for (int i = 0; i < iYcount; i++)
            {
                for (int j = 2; j < 10; j++)
                {
                    iYpos = Convert.ToInt32(rYdist * (i + System.Math.Log10(j)));
                    // Measured up from iYpos1, the bottom edge.
                    DrawFebLine(pg, iXpos1, iYpos1 - iYpos, iXpos2, iYpos1 - iYpos);
                }
            }
            pg.ForeColor = Color.Black;

            iXpos = 0;
            for (int i = 1; i < iXcount; i++)
            {
                // Major lines step by the rounded decade width, so rounding adds up across steps:
                // with a decade width of 33.3 they fall at 33 and 66.
                iXpos += Convert.ToInt32(rXdist);
                DrawFebLine(pg, iXpos1 + iXpos, iYpos1, iXpos1 + iXpos, iYpos2);
            }
            iYpos = 0;
            for (int i = 1; i < iYcount; i++)
            {
                iYpos += Convert.ToInt32(rYdist);
                // Horizontal major lines are measured down from the top edge iYpos2, while the
                // minor ones are measured up from the bottom.
                DrawFebLine(pg, iXpos1, iYpos2 + iYpos, iXpos2, iYpos2 + iYpos);
            }
            pg.ForeColor = Color.Black;
            pg.TextAlignment = TextAlignment.Center;
            pg.VerticalTextAlignment = VerticalTextAlignment.Top;

            // One label under each decade start, centred on its line with a 1-inch box offset by
            // half an inch; rXval grows by a factor of 10 per decade.
            rXval = rXstartVal;
            iXpos = 0;
            for (int i = 0; i < iXcount; i++)
            {
                pg.DrawText(FebUtil.Operations.ExtendedMethods.ToString(rXval, 1, null), GetInch(iXpos1 + iXpos) - 0.5F, GetInch(iYpos1 + 5), 1, 1);
                iXpos += Convert.ToInt32(rXdist);
                rXval *= 10;
            }
            pg.TextAlignment = TextAlignment.Right;
            // After the loop rXval holds the start value times 10 per decade; it is printed at the
            // right edge with default float formatting, right-aligned, and the axis title goes 30
            // below it.
            pg.DrawText(rXval.ToString(), GetInch(iXpos1 + iXpos) - 1, GetInch(iYpos1 + 5), 1, 1);
            pg.DrawText(strXtext, GetInch(iXpos1 + iXpos) - 1, GetInch(iYpos1 + 35), 1, 1);

            pg.VerticalTextAlignment = VerticalTextAlignment.Middle;
            rYval = rYstartVal;
            iYpos = 0;
            // Left labels run from the bottom up to and including the top edge, iYcount + 1 in
            // all, right-aligned 5 left of the frame. Values above 1000 use the format 0.#E-0, so
            // 10000 prints as 1E4 while 1000 stays 1000.
            for (int i = 0; i <= iYcount; i++)
            {
                if (rYval > 1000)
                    pg.DrawText(rYval.ToString("0.#E-0"), GetInch(iXpos1 - 5) - 1, GetInch(iYpos1 - iYpos) - 0.5F, 1, 1);
                else
                    pg.DrawText(rYval.ToString(), GetInch(iXpos1 - 5) - 1, GetInch(iYpos1 - iYpos) - 0.5F, 1, 1);
                iYpos += Convert.ToInt32(rYdist);
                rYval *= 10;
            }
            // The Y-axis title sits right-aligned at the top-left corner, 30 above the frame.
            pg.DrawText(strYtext, GetInch(iXpos1 - 5) - 1, GetInch(iYpos2 - 30) - 0.5F, 1, 1);
            // The frame goes on last, over the ends of the grid lines.
            DrawFebRect(pg, iXpos1, iYpos2, iXpos2 - iXpos1, iYpos1 - iYpos2);
        }
        #endregion // private static void DrawFebDiagram(Page pg, int iXpos1, int iYpos1, int iXpos2, int iYpos2, int iXcount, int iYcount, float rXstartVal, float rYstartVal, string strXtext, string strYtext) METHODE

        #region private static void DrawFebClosedCurve(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        /// <summary>
        /// Draws one or two polylines from semicolon-separated coordinate lists and, when a second
        /// is given, fills the band between them with vertical lines one unit apart. strTxt1 and
        /// strTxt3 hold X offsets added to iXpos; strTxt2 and strTxt4 hold Y offsets subtracted
        /// from iYpos, so positive values go up. Each list holds at most 16 points, and each entry
        /// must end with a semicolon.
        /// </summary>
        private static void DrawFebClosedCurve(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol)
        {
            int n1; int n2; int n3;
            int n4; int n5; int i;
            int[] n8; n8 = new int[16];
            int[] n9; n9 = new int[16];
            int[] n10; n10 = new int[16];
            int[] n11; n11 = new int[16];

            // X lists use sign 1 and Y lists sign -1, turning offsets into page coordinates in
            // place.
            GetCurveCoordinates(strTxt1, iXpos, 1, n8);
            GetCurveCoordinates(strTxt2, iYpos, -1, n10);
            pg.ForeColor = cCol;
            // Draws until the next X entry is the -1 end marker; afterwards i is one past the last
            // point. For "0;50;100;" three points are read, two segments drawn, and i ends at 3.
            for (i = 1; i < 16 && n8[i] >= 0; i++)
                DrawFebLine(pg, n8[i - 1], n10[i - 1], n8[i], n10[i]);

            // A second curve is read only when strTxt3 is non-empty; strTxt4 is then taken as its
            // Y list.
            if (strTxt3 != "")
            {
                GetCurveCoordinates(strTxt3, iXpos, 1, n9);
                GetCurveCoordinates(strTxt4, iYpos, -1, n11);
                // Index of the first curve's last point, saved before i is reused for the second
                // curve.
                n1 = i - 1;
                for (i = 1; i < 16 && n9[i] >= 0; i++)
                    DrawFebLine(pg, n9[i - 1], n11[i - 1], n9[i], n11[i]);

                // Index of the second curve's last point.
                n2 = i - 1;
                // A negative first X means the first list produced no points, in which case no
                // fill is drawn.
                if (n8[0] >= 0)
                {
                    n3 = n8[0];
                    // The fill runs from the first curve's first X to the second curve's last X,
                    // one unit per step, so its extent depends on both curves.
                    for (; n3 < n9[n2]; n3++)
                    {
                        // Past the first curve's last point, its last Y is held; inside its range
                        // FindCurveCoordinate interpolates. Before the second curve begins, its
                        // first Y is held in the same way.
                        if (n3 > n8[n1])
                            n4 = n10[n1];
                        else
                            n4 = FindCurveCoordinate(n3, n8, n10);

                        if (n3 < n9[0])
                            n5 = n11[0];
                        else
                            n5 = FindCurveCoordinate(n3, n9, n11);

                        // A vertical line between the two curves at this X; drawn for each unit
                        // step, the lines together shade the band.
                        DrawFebLine(pg, n3, n4, n3, n5);
                    }
                }
            }
            pg.ForeColor = Color.Black;
        }
        #endregion // private static void DrawFebClosedCurve(Page pg, int iXpos, int iYpos, string strTxt1, string strTxt2, string strTxt3, string strTxt4, Color cCol) METHODE

        #region private static void GetCurveCoordinates(string strTxt, int iXYorigo, int iSign, int[] iVal) METHODE

        /// <summary>
        /// Parses up to 16 integers, each terminated by ';', into iVal as iXYorigo + iSign × value,
        /// after filling all 16 slots with -1 as the end marker. Example: "10;20;35;" with origin
        /// 100 and sign 1 gives 110, 120, 135, then -1; with origin 500 and sign -1 it gives 490,
        /// 480, 465. Text after the last semicolon is ignored, a leading semicolon stops parsing at
        /// once because IndexOf returns 0, and a non-numeric entry makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private static void GetCurveCoordinates(string strTxt, int iXYorigo, int iSign, int[] iVal)
        {
            int n;

            for (int i = 0; i < 16; i++)
                iVal[i] = -1;
            int i1 = 0;
            for (n = strTxt.IndexOf(';'); n > 0 && i1 < 16; n = strTxt.IndexOf(';'))
            {
                iVal[i1] = iXYorigo + iSign * (Convert.ToInt32(strTxt.Substring(0, n)));
                i1++;
                // Drops the parsed number and its semicolon so the next IndexOf finds the
                // following entry.
                strTxt = strTxt.Remove(0, n + 1);
            }
        }
        #endregion // private static void GetCurveCoordinates(string strTxt, int iXYorigo, int iSign, int[] iVal) METHODE

        #region private static int FindCurveCoordinate(int iXpos, int[] iXval, int[] iYval) METHODE

        /// <summary>
        /// Returns the Y on a polyline at a given X by linear interpolation between the two
        /// surrounding points. The scan finds the first point whose X is not below iXpos; if that
        /// is the very first point, its Y is returned unchanged. DrawFebClosedCurve calls this only
        /// for X values within the curve's range, so the scan stops before reaching the -1 markers.
        /// </summary>
        private static int FindCurveCoordinate(int iXpos, int[] iXval, int[] iYval)
        {
            int n1 = 0;
            int n2 = 0;
            for (; iXpos > iXval[n1] && n1 < 16; n1++)
            { }

            if (n1 == 0) n2 = iYval[0];
            else if (n1 > 15) n2 = iYval[15];
            else n2 = iYval[n1 - 1] + (iYval[n1] - iYval[n1 - 1]) * (iXpos - iXval[n1 - 1]) / (iXval[n1] - iXval[n1 - 1]);

            return n2;
        }
        #endregion // private static int FindCurveCoordinate(int iXpos, int[] iXval, int[] iYval) METHODE

        #region private static PointF GetXYpoint(int iX0, int iY0, int iX1, int iY1, int iRot) METHODE

        /// <summary>
        /// Rotates an offset by iRot and adds it to the origin, returning inches; at rotation 0,
        /// iX1 is horizontal and iY1 vertical. (iX, iY) hold the cosine and sine of the turn: 0
        /// leaves the offset as is, 90 maps (x, y) to (-y, x), 180 to (-x, -y) and 270 to (y, -x),
        /// and any other iRot is treated as 0. With Y growing downward, 90 turns a downward offset
        /// to point left: origin (300, 200), offset (0, 120), iRot 90 gives (180, 200), about 0.709
        /// and 0.787 inches.
        /// </summary>
        private static PointF GetXYpoint(int iX0, int iY0, int iX1, int iY1, int iRot)
        {
            int iX; int iY;
            PointF pt; pt = new PointF();

            if (iRot == 270) { iX = 0; iY = -1; }
            else if (iRot == 180) { iX = -1; iY = 0; }
            else if (iRot == 90) { iX = 0; iY = 1; }
            else { iX = 1; iY = 0; }
            pt.X = GetInch(iX0 + iX1 * iX - iY1 * iY);
            pt.Y = GetInch(iY0 + iX1 * iY + iY1 * iX);
            return pt;
        }
        #endregion // private static PointF GetXYpoint(int iX0, int iY0, int iX1, int iY1, int iRot) METHODE

        #region private static int GetXpos(float rXpos, int iKolSta, float rKolFak, float rX0) METHODE

        private static int GetXpos(float rXpos, int iKolSta, float rKolFak, float rX0)
        {
            return ((int)((System.Math.Log10(rXpos) - rX0) * rKolFak + iKolSta));
        }
        #endregion // private static int GetXpos(float rXpos, int iKolSta, float rKolFak, float rX0) METHODE

        #region private static int GetYpos(float rYpos, int iRowSta, float rRowFak, float rY0) METHODE

        private static int GetYpos(float rYpos, int iRowSta, float rRowFak, float rY0)
        {
            return (int)((System.Math.Log10(rYpos) - rY0) * rRowFak + iRowSta);
        }
        #endregion // private static int GetYpos(float rYpos, int iRowSta, float rRowFak, float rY0) METHODE

        #region public static string GetDistrBoardKind(string strNumber) METHODE

        /// <summary>
        /// public static string GetDistrBoardKind
        /// </summary>
        public static string GetDistrBoardKind(string strNumber)
        {
            // Maps code strings 1 to 4 to resource texts by exact string comparison. Anything
            // else, including null, the empty string and padded forms such as " 1" or "01",
            // returns an empty string; the other lookups below follow the same rule.
            if (strNumber == "1")
                return Properties.Resources.IDS_LOADTYPE_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_LOADTYPE_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_LOADTYPE_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_LOADTYPE_4;
            return "";
        }
        #endregion // public static string GetDistrBoardKind(string strNumber) METHODE

        #region public static string GetKindOfDevice(string strNumber) METHODE

        /// <summary>
        /// public static string GetKindOfDevice
        /// </summary>
        public static string GetKindOfDevice(string strNumber)
        {
            // Codes 0 to 4 and -1 are recognised; -1 has its own text, separate from the numbered
            // ones.
            if (strNumber == "0")
                return Properties.Resources.IDS_AUTOMAT_TXT;
            if (strNumber == "1")
                return Properties.Resources.IDS_SIKR_TXT;
            if (strNumber == "2")
                return Properties.Resources.IDS_BIMET_TXT;
            if (strNumber == "3")
                return Properties.Resources.IDS_EFFBR_TXT;
            if (strNumber == "4")
                return Properties.Resources.IDS_JFB_TXT;
            if (strNumber == "-1")
                return Properties.Resources.IDS_CHECK_TXT;
            return "";
        }
        #endregion // public static string GetKindOfDevice(string strNumber) METHODE

        #region public static string GetInstallationType(string strNumber) METHODE

        /// <summary>
        /// public static string GetInstallationType
        /// </summary>
        public static string GetInstallationType(string strNumber)
        {
            // Codes 0 to 22 are tested one by one in order; any other value yields an empty
            // string.
            if (strNumber == "0")
                return Properties.Resources.IDS_InstallationType_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_InstallationType_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_InstallationType_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_InstallationType_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_InstallationType_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_InstallationType_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_InstallationType_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_InstallationType_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_InstallationType_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_InstallationType_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_InstallationType_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_InstallationType_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_InstallationType_12;
            if (strNumber == "13")
                return Properties.Resources.IDS_InstallationType_13;
            if (strNumber == "14")
                return Properties.Resources.IDS_InstallationType_14;
            if (strNumber == "15")
                return Properties.Resources.IDS_InstallationType_15;
            if (strNumber == "16")
                return Properties.Resources.IDS_InstallationType_16;
            if (strNumber == "17")
                return Properties.Resources.IDS_InstallationType_17;
            if (strNumber == "18")
                return Properties.Resources.IDS_InstallationType_18;
            if (strNumber == "19")
                return Properties.Resources.IDS_InstallationType_19;
            if (strNumber == "20")
                return Properties.Resources.IDS_InstallationType_20;
            if (strNumber == "21")
                return Properties.Resources.IDS_InstallationType_21;

            if (strNumber == "22")
                return Properties.Resources.IDS_InstallationType_22;
            return "";
        }
        #endregion // public static string GetInstallationType(string strNumber) METHODE

        #region public static string GetNEKRelease(string strNumber) METHODE

        /// <summary>
        /// public static string GetNEKRelease
        /// </summary>
        public static string GetNEKRelease(string strNumber)
        {
            // Code 0 gives an empty string and codes 1 to 5 give fixed labels; unlike the other
            // lookups, any other code, including empty or null, returns the last fixed label
            // rather than an empty string.
            if (strNumber == "0")
                return "";
            if (strNumber == "1")
                return "1998";
            if (strNumber == "2")
                return "2002";
            if (strNumber == "3")
                return "2006";
            if (strNumber == "4")
                return "2010";
            if (strNumber == "5")
                return "2014";
            return "2018";
        }
        #endregion // public static string GetNEKRelease(string strNumber) METHODE

        #region public static string GetProtectiveDeviceFunction(string strNumber) METHODE

        /// <summary>
        /// public static string GetProtectiveDeviceFunction
        /// </summary>
        public static string GetProtectiveDeviceFunction(string strNumber)
        {
            // Only codes 1 and 2 are recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_ProtectiveDeviceFunction_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_ProtectiveDeviceFunction_2;
            return "";
        }
        #endregion // public static string GetProtectiveDeviceFunction(string strNumber) METHODE

        #region public static string GetTrippingUnitClass(string strNumber) METHODE

        /// <summary>
        /// public static string GetTrippingUnitClass
        /// </summary>
        public static string GetTrippingUnitClass(string strNumber)
        {
            // Codes 0 to 18 are recognised.
            if (strNumber == "0")
                return Properties.Resources.IDS_TrippingUnitClass_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_TrippingUnitClass_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_TrippingUnitClass_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_TrippingUnitClass_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_TrippingUnitClass_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_TrippingUnitClass_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_TrippingUnitClass_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_TrippingUnitClass_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_TrippingUnitClass_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_TrippingUnitClass_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_TrippingUnitClass_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_TrippingUnitClass_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_TrippingUnitClass_12;
            if (strNumber == "13")
                return Properties.Resources.IDS_TrippingUnitClass_13;
            if (strNumber == "14")
                return Properties.Resources.IDS_TrippingUnitClass_14;
            if (strNumber == "15")
                return Properties.Resources.IDS_TrippingUnitClass_15;
            if (strNumber == "16")
                return Properties.Resources.IDS_TrippingUnitClass_16;
            if (strNumber == "17")
                return Properties.Resources.IDS_TrippingUnitClass_17;
            if (strNumber == "18")
                return Properties.Resources.IDS_TrippingUnitClass_18;
            return "";
        }
        #endregion // public static string GetTrippingUnitClass(string strNumber) METHODE

        #region public static string GetBreakerUnitClass(string strNumber) METHODE

        /// <summary>
        /// public static string GetBreakerUnitClass
        /// </summary>
        public static string GetBreakerUnitClass(string strNumber)
        {
            // Codes 0 to 5 are recognised.
            if (strNumber == "0")
                return Properties.Resources.IDS_BreakerUnitClass_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_BreakerUnitClass_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_BreakerUnitClass_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_BreakerUnitClass_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_BreakerUnitClass_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_BreakerUnitClass_5;
            return "";
        }
        #endregion // public static string GetBreakerUnitClass(string strNumber) METHODE

        #region public static bool CheckforVisible(XMLDataSource xMLDataSource, string strTxt) METHODE

        /// <summary>
        /// Check the value inside XMLdatasource whether it will be visible or not.
        /// </summary>
        public static bool CheckforVisible(GrapeCity.ActiveReports.Data.XMLDataSource xMLDataSource, string fieldName)
        {
            // Reads the field's value as text and returns false for the forms treated as empty:
            // zero written with up to four decimals, a lone dot, the empty string and -1. Any
            // other text counts as visible, for example 0.5, 0.00000 or -1.0. The field is looked
            // up again for each comparison, up to eight times per call.
            if (xMLDataSource.Field(fieldName, false).ToString() == "0" ||
               xMLDataSource.Field(fieldName, false).ToString() == "0.0" ||
               xMLDataSource.Field(fieldName, false).ToString() == "0.00" ||
               xMLDataSource.Field(fieldName, false).ToString() == "0.000" ||
               xMLDataSource.Field(fieldName, false).ToString() == "0.0000" ||
               xMLDataSource.Field(fieldName, false).ToString() == "." ||
               xMLDataSource.Field(fieldName, false).ToString() == "" ||
               xMLDataSource.Field(fieldName, false).ToString() == "-1")
                return false;
            else
                return true;

        }
        #endregion // public static bool CheckforVisible(XMLDataSource xMLDataSource, string strTxt) METHODE

        #region public static string GetCableKind(string strNumber) METHODE

        /// <summary>
        /// public static string GetCableKind
        /// </summary>
        public static string GetCableKind(string strNumber)
        {
            // Code 0 and unknown codes both give an empty string; codes 1 to 15 pass a resource
            // key to FebText.GetRCString and return its result as is.
            if (strNumber == "0")
                return "";
            if (strNumber == "1")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_1");
            if (strNumber == "2")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_2");
            if (strNumber == "3")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_3");
            if (strNumber == "4")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_4");
            if (strNumber == "5")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_5");
            if (strNumber == "6")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_6");
            if (strNumber == "7")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_7");
            if (strNumber == "8")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_8");
            if (strNumber == "9")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_9");
            if (strNumber == "10")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_10");
            if (strNumber == "11")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_11");
            if (strNumber == "12")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_12");
            if (strNumber == "13")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_13");
            if (strNumber == "14")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_14");
            if (strNumber == "15")
                return FebGui.WinForms.FebText.GetRCString("IDS_CABLE_KIND_15");
            return "";
        }
        #endregion // public static string GetCableKind(string strNumber) METHODE

        #region public static string GetDiscriminationCriteria(string strNumber) METHODE

        /// <summary>
        /// public static string GetDiscriminationCriteria
        /// </summary>
        public static string GetDiscriminationCriteria(string strNumber)
        {
            // Codes 0 to 15 are recognised.
            if (strNumber == "0")
                return Properties.Resources.IDS_DiscriminationCriteria_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_DiscriminationCriteria_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_DiscriminationCriteria_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_DiscriminationCriteria_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_DiscriminationCriteria_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_DiscriminationCriteria_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_DiscriminationCriteria_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_DiscriminationCriteria_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_DiscriminationCriteria_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_DiscriminationCriteria_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_DiscriminationCriteria_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_DiscriminationCriteria_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_DiscriminationCriteria_12;
            if (strNumber == "13")
                return Properties.Resources.IDS_DiscriminationCriteria_13;
            if (strNumber == "14")
                return Properties.Resources.IDS_DiscriminationCriteria_14;
            if (strNumber == "15")
                return Properties.Resources.IDS_DiscriminationCriteria_15;
            return "";
        }
        #endregion // public static string GetDiscriminationCriteria(string strNumber) METHODE

        #region public static string GetCircuitOtherComponentType(string strNumber) METHODE

        /// <summary>
        /// public static string GetCircuitOtherComponentType
        /// </summary>
        public static string GetCircuitOtherComponentType(string strNumber)
        {
            // Codes 1 to 7 are recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_CircuitOtherComponentType_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_CircuitOtherComponentType_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_CircuitOtherComponentType_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_CircuitOtherComponentType_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_CircuitOtherComponentType_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_CircuitOtherComponentType_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_CircuitOtherComponentType_7;
            return "";
        }
        #endregion // public static string GetCircuitOtherComponentType(string strNumber) METHODE

        #region public static string GetCircuitResidualDeviceType(string strNumber) METHODE

        /// <summary>
        /// public static string GetCircuitResidualDeviceType
        /// </summary>
        public static string GetCircuitResidualDeviceType(string strNumber)
        {
            // Codes 1 to 3 are recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_CircuitResidualDeviceType_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_CircuitResidualDeviceType_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_CircuitResidualDeviceType_3;
            return "";
        }
        #endregion // public static string GetCircuitResidualDeviceType(string strNumber) METHODE

        #region public static string GetCircuitEquipotentialBonding(string strNumber) METHODE

        /// <summary>
        /// public static string GetCircuitEquipotentialBonding
        /// </summary>
        public static string GetCircuitEquipotentialBonding(string strNumber)
        {
            // Codes 1 to 3 are recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_CircuitEquipotentialBonding_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_CircuitEquipotentialBonding_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_CircuitEquipotentialBonding_3;
            return "";
        }
        #endregion // public static string GetCircuitEquipotentialBonding(string strNumber) METHODE

        #region public static string GetEqiPotBound(string strNumber) METHODE

        /// <summary>
        /// public static string GetEqiPotBound
        /// </summary>
        public static string GetEqiPotBound(string strNumber)
        {
            // Only code 1 is recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_EquipotentialBonding;
            return "";
        }
        #endregion // public static string GetEqiPotBound(string strNumber) METHODE

        #region public static string GetKindOfEarthTxt(string strNumber) METHODE

        /// <summary>
        /// public static string GetKindOfEarthTxt
        /// </summary>
        public static string GetKindOfEarthTxt(string strNumber)
        {
            // Codes 1 to 13 are recognised.
            if (strNumber == "1")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_12;
            if (strNumber == "13")
                return Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_13;
            return "";
        }
        #endregion // public static string GetKindOfEarthTxt(string strNumber) METHODE

        #region public static string GetNameCodeTxt(string strNumber) METHODE

        /// <summary>
        /// public static string GetNameCodeTxt
        /// </summary>
        public static string GetNameCodeTxt(string strNumber)
        {
            // Codes 0 to 44 are recognised, each tested in turn.
            if (strNumber == "0")
                return Properties.Resources.IDS_NAMECODE_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_NAMECODE_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_NAMECODE_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_NAMECODE_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_NAMECODE_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_NAMECODE_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_NAMECODE_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_NAMECODE_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_NAMECODE_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_NAMECODE_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_NAMECODE_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_NAMECODE_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_NAMECODE_12;
            if (strNumber == "13")
                return Properties.Resources.IDS_NAMECODE_13;
            if (strNumber == "14")
                return Properties.Resources.IDS_NAMECODE_14;
            if (strNumber == "15")
                return Properties.Resources.IDS_NAMECODE_15;
            if (strNumber == "16")
                return Properties.Resources.IDS_NAMECODE_16;
            if (strNumber == "17")
                return Properties.Resources.IDS_NAMECODE_17;
            if (strNumber == "18")
                return Properties.Resources.IDS_NAMECODE_18;
            if (strNumber == "19")
                return Properties.Resources.IDS_NAMECODE_19;
            if (strNumber == "20")
                return Properties.Resources.IDS_NAMECODE_20;
            if (strNumber == "21")
                return Properties.Resources.IDS_NAMECODE_21;
            if (strNumber == "22")
                return Properties.Resources.IDS_NAMECODE_22;
            if (strNumber == "23")
                return Properties.Resources.IDS_NAMECODE_23;
            if (strNumber == "24")
                return Properties.Resources.IDS_NAMECODE_24;
            if (strNumber == "25")
                return Properties.Resources.IDS_NAMECODE_25;
            if (strNumber == "26")
                return Properties.Resources.IDS_NAMECODE_26;
            if (strNumber == "27")
                return Properties.Resources.IDS_NAMECODE_27;
            if (strNumber == "28")
                return Properties.Resources.IDS_NAMECODE_28;
            if (strNumber == "29")
                return Properties.Resources.IDS_NAMECODE_29;
            if (strNumber == "30")
                return Properties.Resources.IDS_NAMECODE_30;
            if (strNumber == "31")
                return Properties.Resources.IDS_NAMECODE_31;
            if (strNumber == "32")
                return Properties.Resources.IDS_NAMECODE_32;
            if (strNumber == "33")
                return Properties.Resources.IDS_NAMECODE_33;
            if (strNumber == "34")
                return Properties.Resources.IDS_NAMECODE_34;
            if (strNumber == "35")
                return Properties.Resources.IDS_NAMECODE_35;
            if (strNumber == "36")
                return Properties.Resources.IDS_NAMECODE_36;
            if (strNumber == "37")
                return Properties.Resources.IDS_NAMECODE_37;
            if (strNumber == "38")
                return Properties.Resources.IDS_NAMECODE_38;
            if (strNumber == "39")
                return Properties.Resources.IDS_NAMECODE_39;
            if (strNumber == "40")
                return Properties.Resources.IDS_NAMECODE_40;
            if (strNumber == "41")
                return Properties.Resources.IDS_NAMECODE_41;
            if (strNumber == "42")
                return Properties.Resources.IDS_NAMECODE_42;
            if (strNumber == "43")
                return Properties.Resources.IDS_NAMECODE_43;
            if (strNumber == "44")
                return Properties.Resources.IDS_NAMECODE_44;
            return "";
        }
        #endregion // public static string GetNameCodeTxt(string strNumber) METHODE

        #region public static string GetCircLoadType(string strNumber) METHODE

        /// <summary>
        /// public static string GetCircLoadType
        /// </summary>
        public static string GetCircLoadType(string strNumber)
        {
            // Codes 0 to 12 pass a resource key to FebText.GetRCString; the else before the last
            // test behaves like a plain if, since every earlier match has already returned.
            if (strNumber == "0")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_0");
            if (strNumber == "1")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_1");
            if (strNumber == "2")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_2");
            if (strNumber == "3")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_3");
            if (strNumber == "4")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_4");
            if (strNumber == "5")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_5");
            if (strNumber == "6")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_6");
            if (strNumber == "7")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_7");
            if (strNumber == "8")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_8");
            if (strNumber == "9")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_9");
            if (strNumber == "10")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_10");
            if (strNumber == "11")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_11");
            else if (strNumber == "12")
                return FebGui.WinForms.FebText.GetRCString("IDS_LASTTYPE_12");
            return "";
        }
        #endregion // public static string GetCircLoadType(string strNumber)  METHODE

        #region public static string GetFaultCodeTxt(string strNumber) METHODE

        /// <summary>
        /// public static string GetFaultCodeTxt
        /// </summary>
        public static string GetFaultCodeTxt(string strNumber)
        {
            // Codes 0 to 12 are recognised.
            if (strNumber == "0")
                return Properties.Resources.IDS_FaultCurrentCode_0;
            if (strNumber == "1")
                return Properties.Resources.IDS_FaultCurrentCode_1;
            if (strNumber == "2")
                return Properties.Resources.IDS_FaultCurrentCode_2;
            if (strNumber == "3")
                return Properties.Resources.IDS_FaultCurrentCode_3;
            if (strNumber == "4")
                return Properties.Resources.IDS_FaultCurrentCode_4;
            if (strNumber == "5")
                return Properties.Resources.IDS_FaultCurrentCode_5;
            if (strNumber == "6")
                return Properties.Resources.IDS_FaultCurrentCode_6;
            if (strNumber == "7")
                return Properties.Resources.IDS_FaultCurrentCode_7;
            if (strNumber == "8")
                return Properties.Resources.IDS_FaultCurrentCode_8;
            if (strNumber == "9")
                return Properties.Resources.IDS_FaultCurrentCode_9;
            if (strNumber == "10")
                return Properties.Resources.IDS_FaultCurrentCode_10;
            if (strNumber == "11")
                return Properties.Resources.IDS_FaultCurrentCode_11;
            if (strNumber == "12")
                return Properties.Resources.IDS_FaultCurrentCode_12;
            return "";
        }
        #endregion // public static string GetFaultCodeTxt(string strNumber) METHODE
    }
    #endregion // public static class CommonItems
}
