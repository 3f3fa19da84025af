/*
 * Defines the disconnector symbol as a GDI+ path that is built once and kept in a static field of
 * FebGraphicObject, so every instance shares it. EnclosingPrintRectangle copies that path, rotates
 * the copy, moves it to the print position and joins its bounds with the measured text area.
 * DrawText and the measurement call take the same offsets, so the measured area lines up with the
 * drawn name.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the disconnector symbol.
    /// </summary>
    public class FebGraphicDisconnector : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicDisconnector( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // Size values for this symbol: 5 units wide and 12 high. The height is the same 12
            // that is passed as the fourth number to the text routines below.
            _HorisontalWidth = 5.0F;
            _VerticalHeight = 12.0F;                                                                                          
        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                // The path is built only on the first call. Later calls from any instance return
                // the same path object, so callers must not transform it in place.
                if (FebGraphicObject._DisconnectorSymbol == null) {
                    FebGraphicObject._DisconnectorSymbol = FebGraphicObject.CreateSymbolSwitch();
                    // StartFigure keeps the extra bar as its own figure, so it is not joined to
                    // the last point of the switch path. The bar runs from x -1 to 1 at y 4.
                    FebGraphicObject._DisconnectorSymbol.StartFigure();
                    FebGraphicObject._DisconnectorSymbol.AddLine(-1F, 4F, 1F, 4F);
                }
                return FebGraphicObject._DisconnectorSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // These offsets and alignments must stay equal to the GetTextMeasure call in
            // EnclosingPrintRectangle, or the reported print area will not cover the drawn text.
            InternalDrawText(grf, fontPenBrush, 5F, 2F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            // With Append, the rotation about the symbol origin happens first and the translation
            // second. For _Rotation 90, the point (0,12) becomes (-12,0) and is then moved by the
            // print position.
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            // Transform changes the path it is called on, so a clone is used to leave the shared
            // cached symbol untouched.
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5F, 2F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }

        #endregion
   }
}
