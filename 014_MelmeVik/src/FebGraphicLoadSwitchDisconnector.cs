using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik {
    /// <summary>
    /// This class contains graphical handling for the load switch disconnector symbol.
    /// Loadswitch disconntector is defined in the GOSI as illustrative combiantion of LoadSwitch combined by Disconnector.
    /// </summary>
    public class FebGraphicLoadSwitchDisconnector : FebGraphicObject {
        #region Constructor
        /// <summary>
        /// Constructor showing full instance parameter list
        /// </summary>
        /// <param name="febobj">FebObject</param>
        /// <param name="representationView">FebGraphicRepresentation</param>
        public FebGraphicLoadSwitchDisconnector( FebObject febobj, FebGraphicRepresentation representationView) {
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
                if (FebGraphicObject._LoadSwitchDisconnectorSymbol == null) {
                    // Drawn by hand rather than from the switch factory, combining the
                    // disconnector bar and the load switch circle in one shape.
                    FebGraphicObject._LoadSwitchDisconnectorSymbol = new GraphicsPath();
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.AddLine(0.0F, 0.0F, 0.0F, 3.0F); //symbol feed line from the top
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.StartFigure();
                    // No StartFigure between this line and the next, so the slanted blade and the
                    // lower lead form one connected stroke through (0, 8).
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.AddLine(-2.3F, 3.5F, 0.0F, 8.0F); //Disconnector line
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.AddLine(0.0F, 8.0F, 0.0F, 12.0F);  //Switch line
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.StartFigure();
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.AddLine(-1.0F, 3.0F, 1.0F, 3.0F); //symbol disconnector
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.StartFigure();
                    // Circle of diameter 2 whose top edge touches the bar at y 3, spanning y 3 to
                    // 5.
                    FebGraphicObject._LoadSwitchDisconnectorSymbol.AddEllipse(-1.0F, 3.0F, 2.0F, 2.0F); //symbol for loadswitch
                }
                return FebGraphicObject._LoadSwitchDisconnectorSymbol;
             }
        }
        /// <summary>
        /// Drawing the object text
        /// Only the name is writen in the symbol
        /// </summary>
        /// <param name="grf">Graphics</param>
        /// <param name="fontPenBrush">FebFontPenBrush</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush) {
            // The offsets must stay equal to the ones in EnclosingPrintRectangle.
            InternalDrawText(grf, fontPenBrush, 5F, 2F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush) {
            // symbol rectangle coordinates
            Matrix MtrxTransform = new Matrix();
            MtrxTransform.Rotate(_Rotation, MatrixOrder.Append);
            MtrxTransform.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath localSymbol = (GraphicsPath)FebSymbol.Clone();
            localSymbol.Transform(MtrxTransform);
            RectangleF rfSymbol = localSymbol.GetBounds();
            RectangleF rfText = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5F, 2F, 0.0F, 12F, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            return EnclosingSymbolUnionEnclosingText(rfSymbol, rfText);
        }

        #endregion
   }
}
