/*
 * Draws a residual-current device as a cached switch symbol extended with extra strokes, and
 * labels it with the device's rated residual release current in mA. DrawText and
 * EnclosingPrintRectangle pass the same four offsets and alignments to the base text helpers, so
 * the measured print bounds cover the text where it is drawn.
 */
using FebUtil.Operations;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicRcd : FebGraphicObject
    {
        public FebGraphicRcd(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // The footprint is 5 wide by 12 tall, whatever view is passed in.
            _HorisontalWidth = 5f;
            _VerticalHeight = 12f;
        }

        public override GraphicsPath FebSymbol
        {
            get
            {
                // Built once and kept in a static field, so every instance shares one path;
                // StartFigure keeps each added stroke from joining the previous one, and the last
                // three lines close a small triangle.
                if (FebGraphicObject._RcdSymbol == null)
                {
                    FebGraphicObject._RcdSymbol = FebGraphicObject.CreateSymbolSwitch();
                    _RcdSymbol.StartFigure();
                    _RcdSymbol.AddLine(-3.5f, 5.1f, -3.5f, 6.6f);
                    _RcdSymbol.StartFigure();
                    _RcdSymbol.AddLine(-4f, 5.1f, -3f, 5.1f);
                    _RcdSymbol.StartFigure();
                    _RcdSymbol.AddLine(-4f, 6.6f, -3f, 6.6f);
                    _RcdSymbol.StartFigure();
                    _RcdSymbol.AddLine(-2.8f, 7.2f, -1.8f, 7.2f);
                    _RcdSymbol.AddLine(-1.8f, 7.2f, -2.3f, 5.7f);
                    _RcdSymbol.AddLine(-2.3f, 5.7f, -2.8f, 7.2f);
                }
                return FebGraphicObject._RcdSymbol;
            }
        }

        public override string TextString2
        {
            get
            {
                return ((CircuitRCD)_FebObj).RatedResidualReleaseCurrent.ToString(2) + " mA";
            }
        }

        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            InternalDrawText(grf, fontPenBrush, 5f, 1f, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            Matrix transformMatrix = new Matrix();
            transformMatrix.Rotate(_Rotation, MatrixOrder.Append);
            transformMatrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            // Cloned because Transform changes a path in place and would otherwise move the shared
            // static symbol.
            GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
            transformedSymbol.Transform(transformMatrix);
            return EnclosingSymbolUnionEnclosingText(transformedSymbol.GetBounds(), GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5f, 1f, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far));
        }
    }
}
