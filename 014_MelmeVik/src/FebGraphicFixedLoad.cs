using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the fixed load symbol.
    /// </summary>
    public class FebGraphicFixedLoad : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicFixedLoad( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // The box is derived from the width: 4 wide and 4 × 7 / 4 = 7 tall, from y 12 to 19,
            // which gives the height of 19.
            _HorisontalWidth = 4.0F;                     //horisontal distance from 0 to symbol line, first position presents line position    _HorisontalWidth + 0
            // vertical distance from beginning symbol to 0 increases about symbol length, last position presents beginning of symbol position
            _VerticalHeight = 19.0F;                                                                                                             
        }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                if (FebGraphicObject._FixedLoadSymbol == null) {
                    // Built with the width of the instance that first reads it, then shared; a
                    // later instance of a different width still gets a 4 unit box.
                    FebGraphicObject._FixedLoadSymbol = new GraphicsPath();
                    FebGraphicObject._FixedLoadSymbol.AddLine(-(_HorisontalWidth/2.0F), 12.0F, (_HorisontalWidth/2.0F), 12.0F);  // symbol line from feed line to up border line
                    FebGraphicObject._FixedLoadSymbol.StartFigure();
                    FebGraphicObject._FixedLoadSymbol.AddLine(-(_HorisontalWidth/2.0F), 12.0F+(_HorisontalWidth*7.0F/4.0F), (_HorisontalWidth/2.0F), 12.0F+(_HorisontalWidth*7.0F/4.0F));  // symbol down border line
                    FebGraphicObject._FixedLoadSymbol.StartFigure();
                    FebGraphicObject._FixedLoadSymbol.AddLine(-(_HorisontalWidth / 2.0F), 12.0F, -(_HorisontalWidth / 2.0F), 12.0F + (_HorisontalWidth * 7.0F / 4.0F));  // symbol line from up to down border
                    FebGraphicObject._FixedLoadSymbol.StartFigure();
                    FebGraphicObject._FixedLoadSymbol.AddLine(+(_HorisontalWidth / 2.0F), 12.0F, +(_HorisontalWidth / 2.0F), 12.0F + (_HorisontalWidth * 7.0F / 4.0F));  // symbol line from up to down border
                    FebGraphicObject._FixedLoadSymbol.StartFigure();
                    // Feed line from y 0 down to the top of the box at y 12.
                    FebGraphicObject._FixedLoadSymbol.AddLine(0.0F, 0.0F, 0.0F, 12.0F);  //symbol feed line from the top
                }
                return FebGraphicObject._FixedLoadSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // second correction for FixedLoad symbol placing on place at spacing near system objects
            InternalDrawText(grf, fontPenBrush, 3F, 3F, 0F, 19F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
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
            // second correction for FixedLoad symbol placing on place at spacing near system objects
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3F, 3F, 0F, 19F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }


        #endregion
    }
}
