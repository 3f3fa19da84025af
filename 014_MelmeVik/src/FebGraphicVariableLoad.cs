using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the variable load symbol.
    /// </summary>
    public class FebGraphicVariableLoad : FebGraphicObject {

        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicVariableLoad( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // A width of 4 is the same as the circle's diameter, and the height of 19 is the feed
            // line of 17 plus half the circle, 2.
            _HorisontalWidth = 4.0F;                     //horisontal distance from 0 to symbol line, first position presents line position    _HorisontalWidth + 0 position
            // vertical distance from beginning symbol to 0 increases about symbol length, last position presents beginning of symbol position  _HorisontalWidth 17 + -2
            _VerticalHeight  = 19.0F;                                                                               //17F + 2F = 19F
        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                if (FebGraphicObject._VariableLoadSymbol == null) {
                    FebGraphicObject._VariableLoadSymbol = new GraphicsPath();
                    // circle symbol
                    FebGraphicObject._VariableLoadSymbol.AddArc(-2.0F, 17.0F, 4.0F, 4.0F, 180.0F, 180.0F); //symbol circle first half
                    FebGraphicObject._VariableLoadSymbol.AddArc(-2.0F, 17.0F, 4.0F, 4.0F, 360.0F, 180.0F); //symbol circle second half
                    FebGraphicObject._VariableLoadSymbol.StartFigure();
                    // arrow symbol
                    FebGraphicObject._VariableLoadSymbol.AddLine(-2.0F, 17.0F, 2.0F, 17.0F);               //symbol arrow above circle
                    FebGraphicObject._VariableLoadSymbol.StartFigure();
                    // Added last in its own figure so it does not close up with the arcs.
                    FebGraphicObject._VariableLoadSymbol.AddLine(0.0F, 0.0F, 0.0F, 17.0F);                 //symbol feed line from the top

                }
                return FebGraphicObject._VariableLoadSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // second correction for VariableLoad symbol placing on place at spacing near system objects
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
            // second correction for VariableLoad symbol placing on place at spacing near system objects
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3F, 3F, 0F, 17F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }


        #endregion
    }
}
