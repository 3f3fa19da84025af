/*
 * Draws the surge-protection symbol used by this class: an optional top bar, a feed line, a small
 * box and a filled triangle, all sized from _HorisontalWidth and _VerticalHeight. The path is
 * cached in one of two static slots, chosen by whether the view is OverviewDiagramSpecial, so the
 * two views draw different shapes. DrawSymbol and EnclosingPrintRectangle clone the cached path,
 * rotate the clone, then translate it. DrawText and EnclosingPrintRectangle share the same
 * rotation split and argument sets. Width widens the reported size by the text only in one case.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the spd symbol.
    /// </summary>
    public class FebGraphicSpd : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicSpd( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // These 8 by 12 values set the geometry in FebSymbol. The device is centred at x 4,
            // and its parts are placed at fractions of 12.
            _HorisontalWidth = 8.0F;                                                                                          
            _VerticalHeight  = 12.0F;

        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                GraphicsPath grphPath;
                // There are two cache slots because the path differs by view:
                // OverviewDiagramSpecial leaves out the top bar. Each slot is filled once, using
                // the width and height of whichever instance asks first.
                if (_RepresentationView == FebGraphicRepresentation.OverviewDiagramSpecial) {
                    grphPath = FebGraphicObject._SpdSymbolOverViewDb;
                } else {
                    grphPath = FebGraphicObject._SpdSymbol;
                }
                if (grphPath == null) {
                    grphPath = new GraphicsPath();
                    if (_RepresentationView != FebGraphicRepresentation.OverviewDiagramSpecial) {
                        // Top bar from x 0 to the full width of 8, added only outside
                        // OverviewDiagramSpecial.
                        grphPath.AddLine(0.0F, 0.0F, _HorisontalWidth, 0.0F);
                        grphPath.StartFigure();
                    }
                    // Feed line at x 4, running from y 0 down to H/3 = 4, where the top edge of
                    // the triangle lies.
                    grphPath.AddLine(_HorisontalWidth / 2.0F, 0.0F, _HorisontalWidth / 2.0F, _VerticalHeight / 3.0F); //symbol feed line from the top
                    grphPath.StartFigure();
                    // Box with W 8 and H 12: the top edge is at y 3 and the bottom edge at y 9,
                    // with sides at x 3 and 5. Each side is its own open figure, so the box gets
                    // no fill.
                    grphPath.AddLine((_HorisontalWidth / 2.0F) - 1.0F, _VerticalHeight / 4.0F, (_HorisontalWidth / 2.0F) + 1.0F, _VerticalHeight / 4.0F);
                    grphPath.StartFigure();
                    grphPath.AddLine((_HorisontalWidth / 2.0F) - 1.0F, _VerticalHeight * 3.0F/ 4.0F, (_HorisontalWidth / 2.0F) + 1.0F, _VerticalHeight * 3.0F / 4.0F);
                    grphPath.StartFigure();
                    grphPath.AddLine((_HorisontalWidth / 2.0F) - 1.0F, _VerticalHeight / 4.0F, (_HorisontalWidth / 2.0F) - 1.0F, _VerticalHeight * 3.0F / 4.0F); //left line
                    grphPath.StartFigure();
                    grphPath.AddLine((_HorisontalWidth / 2.0F) + 1.0F, _VerticalHeight / 4.0F, (_HorisontalWidth / 2.0F) + 1.0F, _VerticalHeight * 3.0F / 4.0F); //right line
                    grphPath.StartFigure();
                    // Closed triangle through (3.4,4), (4.6,4) and (4,5.3), back to (3.4,4). It is
                    // the only closed figure, so it is what FillPath in DrawSymbol fills.
                    PointF[] points = new PointF[] { new PointF((_HorisontalWidth / 2.0F) - 0.6F, _VerticalHeight / 3.0F),
                                                    new PointF((_HorisontalWidth / 2.0F) + 0.6F, _VerticalHeight / 3.0F),
                                                    new PointF(_HorisontalWidth / 2.0F, _VerticalHeight / 3.0F + 1.3F),
                                                    new PointF((_HorisontalWidth / 2.0F) - 0.6F, _VerticalHeight / 3.0F) };
                    grphPath.AddLines(points);
                    // The path is stored only after it is complete, in the same slot that was read
                    // above.
                    if (_RepresentationView == FebGraphicRepresentation.OverviewDiagramSpecial) {
                        FebGraphicObject._SpdSymbolOverViewDb = grphPath;
                    } else {
                        FebGraphicObject._SpdSymbol = grphPath;
                    }
                }
                return grphPath;
            }
        }
        /// <summary>
        /// Drawing the object symbol
        /// </summary>
        /// <param name="grf"></param>
        /// <param name="fontPenBrush"></param>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush) {
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            // Transform changes the path it is called on, so the shared cached symbol is cloned
            // first.
            GraphicsPath localSpdSymbol = (GraphicsPath)FebSymbol.Clone();
            localSpdSymbol.Transform(MtrxTransform);
            // Draws the outline, then the fill. Both calls receive _MarkedObject, so the marked
            // state reaches the choice of pen and brush.
            grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), localSpdSymbol);
            grf.FillPath(fontPenBrush.GetBrush(false, false, _MarkedObject), localSpdSymbol);
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // Only exactly 90 takes the first argument set. 0, 180, 270 and any other angle use
            // the second set, whose fourth value, _HorisontalWidth + 1, is 9.
            if (this.Rotation == 90.0F) {
                InternalDrawText(grf, fontPenBrush, -0.5F, -2F, 9F, -8F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near);
            } else {
                InternalDrawText(grf, fontPenBrush, -2.5F, -2.5F, 6F, _HorisontalWidth + 1.0F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
        }

        public override float Width(Graphics grf, FebFontPenBrush fontPenBrush) {
            // Only at rotation 0 in DistributionBoardDiagram is the width extended by the
            // reference designation text. For example, a measured string of 30 units gives 8 + 30
            // = 38.
            if ((_Rotation == 0F) && (this.RepresentationView==FebGraphicRepresentation.DistributionBoardDiagram)) {
                return (this.HorisontalWidth + grf.MeasureString(_FebObj.ReferenceDesignation, fontPenBrush.GetFont()).Width);
            } else {
                return (base.Width(grf, fontPenBrush));
            }
        }

        /// <summary>
        /// Bounds example at rotation 0 outside the overview view: the path spans x 0 to 8 and y 0
        /// to 9. At 90, Rotate maps (x,y) to (-y,x), giving x -9 to 0 and y 0 to 8 before the print
        /// offset is added.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSpdSymbol = (GraphicsPath)FebSymbol.Clone();
            localSpdSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSpdSymbol.GetBounds();
            // Uses the same branch and argument sets as DrawText. Keep them equal so the measured
            // area matches the drawn text.
            if (this.Rotation == 90.0F) {
                RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, -0.5F, -2F, 9F, -8F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near);
                return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
            } else {
                RectangleF rfText =  GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, -2.5F, -2.5F, 6F, _HorisontalWidth + 1.0F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
            }
        }

        #endregion
    }
}
