using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the contactor symbol.
    /// </summary>
    public class FebGraphicContactor : FebGraphicObject {

        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicContactor( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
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
                // Built once by the shared contactor factory and cached for every contactor.
                if (FebGraphicObject._ContactorSymbol == null) {
                    FebGraphicObject._ContactorSymbol = FebGraphicObject.CreateSymbolContactor();
                }
                return FebGraphicObject._ContactorSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // The text is drawn with a second offset of 1 while EnclosingPrintRectangle measures
            // with 2, so the reserved area is placed 1 unit away from the drawn text.
            InternalDrawText(grf, fontPenBrush, 5F, 1F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            // Measures with offset 2, not the 1 used in DrawText.
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5F, 2F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }

        #endregion
    }
}
