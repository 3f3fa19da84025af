/*
 * Draws a residual-current monitor as a boxed symbol with short leads and labels it with the rated
 * residual warning current in mA. The symbol path is built once into a shared static field.
 * DrawSymbol places that path between two leads whose direction depends on the rotation.
 * EnclosingPrintRectangle rotates and translates a clone to the print position and unions its
 * bounds with the text, measured at the same offsets DrawText uses.
 */
using FebUtil.Operations;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicRcm : FebGraphicObject
    {
        public FebGraphicRcm(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // 12 by 12 covers the 8-unit symbol box plus a 2-unit lead on each end.
            _HorisontalWidth = 12f;
            _VerticalHeight = 12f;
        }

        public override GraphicsPath FebSymbol
        {
            get
            {
                if (FebGraphicObject._RcmSymbol == null)
                {
                    // The 8 by 8 box spans x from -4 to 4 and y from 0 to 8. Inside it, four
                    // 90-degree pies on one 2.4-wide circle split that circle into quarters along
                    // the diagonals. A 0 to 180 degree pie gives the lower half of a second
                    // circle, because GDI+ angles run clockwise with y pointing down.
                    _RcmSymbol = new GraphicsPath();
                    _RcmSymbol.AddRectangle(new RectangleF(-4.0f, 0, 8, 8));
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(-0.5f, 1, -0.5f, 2.5f);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(-1, 1, 0, 1);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(-1, 2.5f, 0, 2.5f);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(0.2f, 3.1f, 1.2f, 3.1f);
                    _RcmSymbol.AddLine(1.2f, 3.1f, 0.7f, 1.6f);
                    _RcmSymbol.AddLine(0.7f, 1.6f, 0.2f, 3.1f);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddPie(-3.2f, 4.5f, 2.4f, 2.4f, 45, 90);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddPie(-3.2f, 4.5f, 2.4f, 2.4f, 135, 90);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddPie(-3.2f, 4.5f, 2.4f, 2.4f, 225, 90);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddPie(-3.2f, 4.5f, 2.4f, 2.4f, 315, 90);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddPie(0.8f, 3.8f, 2.4f, 2.4f, 0, 180);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(1.35f, 6, 1.35f, 7.2f);
                    _RcmSymbol.StartFigure();
                    _RcmSymbol.AddLine(2.65f, 6, 2.65f, 7.2f);
                }
                return FebGraphicObject._RcmSymbol;
            }
        }

        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Only 0 and 180 take the vertical branch; any other rotation takes the horizontal
            // one, and in both branches the symbol is only translated, not rotated.
            if (_Rotation == 0 || _Rotation == 180)
            {
                // Leads fill 0..2 and 10..12 below Ypos, and the box moved down by 2 fills 2..10.
                // For example, Ypos 50 gives a lead at 50-52, the box at 52-60 and a lead at
                // 60-62.
                grf.DrawLine(fontPenBrush.GetPen(false), Xpos, Ypos, Xpos, Ypos + 2);
                grf.DrawLine(fontPenBrush.GetPen(false), Xpos, Ypos + 10, Xpos, Ypos + 12);
                Matrix transformMatrix = new Matrix();
                transformMatrix.Translate(_Xpos, _Ypos + 2, MatrixOrder.Append);
                GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
                transformedSymbol.Transform(transformMatrix);
                grf.DrawPath(fontPenBrush.GetPen(false), transformedSymbol);
            }
            else
            {
                grf.DrawLine(fontPenBrush.GetPen(false), Xpos, Ypos, Xpos + 2, Ypos);
                grf.DrawLine(fontPenBrush.GetPen(false), Xpos + 10, Ypos, Xpos + 12, Ypos);
                Matrix transformMatrix = new Matrix();
                // Shifting x by 6 puts the box's -4..4 span at Xpos+2..Xpos+10, exactly between
                // the two horizontal leads.
                transformMatrix.Translate(_Xpos + 6, _Ypos - 5, MatrixOrder.Append);
                GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
                transformedSymbol.Transform(transformMatrix);
                grf.DrawPath(fontPenBrush.GetPen(false), transformedSymbol);
            }
        }

        public override string TextString2
        {
            get
            {
                return ((CircuitRCM)_FebObj).RatedResidualWarningCurrent.ToString(2) + " mA";
            }
        }

        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            InternalDrawText(grf, fontPenBrush, 5f, 5f, 2f, 10f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            Matrix transformMatrix = new Matrix();
            transformMatrix.Rotate(_Rotation, MatrixOrder.Append);
            transformMatrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
            transformedSymbol.Transform(transformMatrix);
            return EnclosingSymbolUnionEnclosingText(transformedSymbol.GetBounds(), GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5, 5, 2, 10, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far));
        }
    }
}
