/*
 * Draws the meter symbol as a box with a divider and a "Wh" label, with short stub lines that
 * connect it to its feed. The path is cached once in a static field shared by all instances. Every
 * draw clones the path and translates the clone. DrawSymbol picks a vertical layout for rotations
 * of exactly 0 or 180 and a horizontal layout for any other angle, and DrawText and
 * EnclosingPrintRectangle follow the same split. EnclosingPrintRectangle instead rotates the
 * cached path by _Rotation and joins its bounds with the measured text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the meter symbol.
    /// </summary>
    public class FebGraphicMeter : FebGraphicObject {

        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicMeter( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // The 12 by 12 size matches the drawn extent in both layouts: 1 + 10 + 1 units
            // vertically, or 2 + 8 + 2 units horizontally, as laid out in DrawSymbol.
            _HorisontalWidth = 12.0F;
            _VerticalHeight = 12.0F;                                                                                           
        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                // The path is built only on the first call. After that, every instance reuses the
                // same path object.
                if (FebGraphicObject._MeterSymbol == null) {
                    // The format centres the label on x 0. With LineAlignment Far, the bottom of
                    // its layout box sits at the given point, so the label lies just above y 8.5
                    // inside the box.
                    StringFormat strfmtSymbol = new StringFormat();
                    strfmtSymbol.Alignment = StringAlignment.Center;
                    strfmtSymbol.LineAlignment = StringAlignment.Far;
                    FebGraphicObject._MeterSymbol = new GraphicsPath();

                    // The outline is five separate open lines: the box from x -4 to 4 and y 0 to
                    // 10, plus a divider at y 3. As open figures they enclose no area for
                    // FillPath.
                    FebGraphicObject._MeterSymbol.AddLine(-4.0F, 0.0F, 4.0F, 0.0F);
                    FebGraphicObject._MeterSymbol.StartFigure();
                    FebGraphicObject._MeterSymbol.AddLine(-4.0F, 3.0F, 4.0F, 3.0F);
                    FebGraphicObject._MeterSymbol.StartFigure();
                    FebGraphicObject._MeterSymbol.AddLine(-4.0F ,10.0F, 4.0F, 10.0F);
                    FebGraphicObject._MeterSymbol.StartFigure();
                    FebGraphicObject._MeterSymbol.AddLine(-4.0F, 0.0F, -4.0F, 10.0F);
                    FebGraphicObject._MeterSymbol.StartFigure();
                    FebGraphicObject._MeterSymbol.AddLine(4.0F, 0.0F, 4.0F, 10.0F);
                    FebGraphicObject._MeterSymbol.StartFigure();
                    // Adds the glyph outlines at em size 3. These closed figures are the parts
                    // that FillPath makes solid in DrawSymbol.
                    FebGraphicObject._MeterSymbol.AddString("Wh", new FontFamily("Arial"), (int)FontStyle.Regular, 3, new PointF(0.0F, 8.5F), strfmtSymbol);
                }
                return FebGraphicObject._MeterSymbol;
            }
        }
        /// <summary>
        /// Drawing the object symbol
        /// </summary>
        /// <param name="grf"></param>
        /// <param name="fontPenBrush"></param>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush) {
           // Only exactly 0 or 180 takes the vertical layout; other angles such as 90 or 270 take
           // the horizontal one. Neither branch applies a rotation matrix, so the box and label
           // keep the same upright shape.
           if ((_Rotation == 0.0F) || (_Rotation == 180.0F)) {
                //feed line from the top
                grf.DrawLine(fontPenBrush.GetPen(false, false, false), _Xpos, _Ypos, _Xpos, _Ypos + 1.0F); //feed line from the top
                // Example with _Xpos 100 and _Ypos 50: the top stub covers 50–51, the box is
                // translated to 51–61, and the bottom stub covers 61–62. That makes 12 units in
                // total.
                grf.DrawLine(fontPenBrush.GetPen(false, false, false), _Xpos, _Ypos + 11.0F, _Xpos, _Ypos + 12.0F); //end symbol line from the bottom
                Matrix MtrxTransform = new Matrix();
                MtrxTransform.Translate(_Xpos, _Ypos + 1.0F, MatrixOrder.Append);
                GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
                localSymbol.Transform(MtrxTransform);
                // Filling before drawing leaves the outline on top of the filled glyphs. The third
                // pen and brush flag is always false here, whereas FebGraphicSpd passes
                // _MarkedObject.
                grf.FillPath(fontPenBrush.GetBrush(false, false, false), localSymbol);
                grf.DrawPath(fontPenBrush.GetPen(false, false, false), localSymbol);
            } else {
                //feed line from the top
                grf.DrawLine(fontPenBrush.GetPen(false, false, false), _Xpos, _Ypos, _Xpos + 2.0F, _Ypos); //feed line from the top
                grf.DrawLine(fontPenBrush.GetPen(false, false, false), _Xpos + 10.0F, _Ypos, _Xpos + 12.0F, _Ypos); //end symbol line from the bottom
                Matrix MtrxTransform = new Matrix();
                // Shifting by (+6, -5) centres the 8-wide, 10-high box on the line. With _Xpos 100
                // and _Ypos 50, it covers x 102–110 and y 45–55, between the stubs at 100–102 and
                // 110–112.
                MtrxTransform.Translate(_Xpos + 6.0F, _Ypos - 5.0F, MatrixOrder.Append);
                GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
                localSymbol.Transform(MtrxTransform);
                grf.FillPath(fontPenBrush.GetBrush(false,false, false), localSymbol);
                grf.DrawPath(fontPenBrush.GetPen(false, false, false), localSymbol);
           }
            
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // Uses the same orientation split as DrawSymbol. The two calls differ only in the
            // fourth number, 9 or 0.
            if ((_Rotation == 0.0F) || (_Rotation == 180.0F)) {
                InternalDrawText(grf, fontPenBrush, 5F, 5F, 0.0F, 9F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            } else {
                InternalDrawText(grf, fontPenBrush, 5F, 5F, 0.0F, 0F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
        }

        /// <summary>
        /// The bounds come from the path alone, rotated by _Rotation and placed at the print
        /// position; the stub lines drawn in DrawSymbol are not part of the path. At rotation 0,
        /// the path spans x -4 to 4 and y 0 to 10 around that position.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            // Each branch repeats the argument set DrawText uses for the same rotation. Change
            // both together so the measured text area matches the drawn one.
            if ((this.Rotation==0.0F)||(this.Rotation == 180.0F)) {
                RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5F, 5F, 0.0F, 9F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
            } else {
                RectangleF rfText =   GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5F, 5F, 0.0F, 0F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
            }
        }

        #endregion
    }
}
