using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the distributed load symbol.
    /// </summary>
    public class FebGraphicDistributedLoad : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicDistributedLoad( FebObject febobj, FebGraphicRepresentation representationView) {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // first correction for DistributedLoad symbol placing on place at spacing near system objects
            // for more information look at constructor of the FebGraphicFixedLoad, FebGraphicVariableLoad, FebGraphicRingLoad
            _HorisontalWidth = 0.02F;                                                                                        
            // second correction for DistributedLoad symbol placing on place at spacing near system objects                 
            _VerticalHeight = 0.5F;                                                                                          
           }
        #endregion

        #region Draw methods
        /// <summary>
        /// symbol definition
        /// </summary>
        public override GraphicsPath FebSymbol {
            get {
                if (FebGraphicObject._DistributedLoadSymbol == null) {
                    FebGraphicObject._DistributedLoadSymbol = new GraphicsPath();
                    // The feed line runs to y 12, then a 7 by 7 square spans y 12 to 19.
                    FebGraphicObject._DistributedLoadSymbol.AddLine(0.0F, 0.0F, 0.0F, 12.0F); //symbol feed line from the top
                    FebGraphicObject._DistributedLoadSymbol.StartFigure();
                    FebGraphicObject._DistributedLoadSymbol.AddRectangle(new RectangleF(-3.5F, 12.0F, 3.5F * 2, 3.5F * 2)); //symbol square
                    FebGraphicObject._DistributedLoadSymbol.StartFigure();
                    // Four quarter pies of a circle of diameter 4 centred at (0, 15.5), starting
                    // at 45, 135, 225 and 315 degrees, split the circle into four sectors.
                    FebGraphicObject._DistributedLoadSymbol.AddPie(-2.0F, 13.5F, 2.0F * 2.0F, 2.0F * 2.0F, 45.0F, 90.0F); //first quarter of ring
                    FebGraphicObject._DistributedLoadSymbol.StartFigure();
                    FebGraphicObject._DistributedLoadSymbol.AddPie(-2.0F, 13.5F, 2.0F * 2.0F, 2.0F * 2.0F, 135.0F, 90.0F); //second quarter of ring
                    FebGraphicObject._DistributedLoadSymbol.StartFigure();
                    FebGraphicObject._DistributedLoadSymbol.AddPie(-2.0F, 13.5F, 2.0F * 2.0F, 2.0F * 2.0F, 225.0F, 90.0F); //third quarter of ring
                    FebGraphicObject._DistributedLoadSymbol.StartFigure();
                    FebGraphicObject._DistributedLoadSymbol.AddPie(-2.0F, 13.5F, 2.0F * 2.0F, 2.0F * 2.0F, 315.0F, 90.0F); //fourth quarter of ring
                }
                return FebGraphicObject._DistributedLoadSymbol;
            }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            InternalDrawText(grf, fontPenBrush, 4F, 4F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        /// <summary>
        /// The fourth text line of a load shows its description.
        /// </summary>
        public override string TextString4 {
            get {
                return _FebObj.Description;
            }
        }

        /// <summary>
        /// The offsets must stay equal to the ones in DrawText.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 4F, 4F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }

        #endregion
    }
}
