using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the ring lad symbol.
    /// </summary>
    public class FebGraphicRingLoad : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicRingLoad( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            // No size is set here, so the width and height keep whatever the base class gives
            // them.
            _RepresentationView = representationView;
        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                if (FebGraphicObject._RingCircuitSymbol == null) {
                    FebGraphicObject._RingCircuitSymbol = new GraphicsPath();
                    // Feed line from y 0 down to the top of the first circle at y 12.
                    FebGraphicObject._RingCircuitSymbol.AddLine(0.0F, 0.0F, 0.0F, 12.0F); //symbol feed line from the top
                    FebGraphicObject._RingCircuitSymbol.StartFigure();
                    // circle symbols
                    FebGraphicObject._RingCircuitSymbol.AddArc(-2.0F, 12.0F, 4.0F, 4.0F, 0.0F, 360.0F); //symbol circle first part
                    FebGraphicObject._RingCircuitSymbol.AddArc(-2.0F, 12.0F, 4.0F, 4.0F, 360.0F, -360.0F); //symbol circle second part
                    FebGraphicObject._RingCircuitSymbol.StartFigure();
                    // Short line joining the first circle at y 16 to the second symbol at y 17.
                    FebGraphicObject._RingCircuitSymbol.AddLine(0.0F, 16.0F, 0.0F, 17.0F); //symbol feed line between circles
                    FebGraphicObject._RingCircuitSymbol.StartFigure();
                    // second circle symbol
                    FebGraphicObject._RingCircuitSymbol.AddLine(-2.0F, 17.0F, 2.0F, 17.0F); //symbol line above second circle
                    FebGraphicObject._RingCircuitSymbol.StartFigure();
                    // Like the variable load, these two arcs cover only the top half of the second
                    // circle, below the bar at y 17.
                    FebGraphicObject._RingCircuitSymbol.AddArc(-2.0F, 17.0F, 4.0F, 4.0F, 180.0F, 180.0F); //symbol circle first half
                    FebGraphicObject._RingCircuitSymbol.AddArc(-2.0F, 17.0F, 4.0F, 4.0F, 360.0F, -180.0F); //symbol circle second half

               }
                return FebGraphicObject._RingCircuitSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // second correction for RingLoad symbol
            InternalDrawText(grf, fontPenBrush, 3F, 3F, 0F, 17F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        /// <summary>
        /// The fourth text line of a load shows its description.
        /// </summary>
        public override string TextString4 {
            get {
                return _FebObj.Description;
            }
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            // second correction for RingLoad symbol
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3F, 3F, 0F, 17F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }

        #endregion
    }
}
