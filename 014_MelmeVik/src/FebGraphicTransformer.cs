/*
 * Draws a power transformer as a line, two overlapping circles and a second line. The symbol takes
 * a larger form for the distribution board diagram and a smaller form for any other view. Labels
 * show the rated power in kVA and the primary and secondary voltages. DrawText and
 * EnclosingPrintRectangle both make texts 2 and 3 depend on text 1 for the duration of the call
 * and then restore the stored flags. Both also use matching offsets per view, so the printed
 * bounds follow the drawn text.
 */
using FebUtil.Operations;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicTransformer : FebGraphicObject
    {
        public FebGraphicTransformer(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;

            // The footprint matches the symbol height of the chosen view: 23 for the diagram, 16
            // otherwise.
            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                _HorisontalWidth = 8f;
                _VerticalHeight = 23f;
            }
            else
            {
                _HorisontalWidth = 6f;
                _VerticalHeight = 16f;
            }
        }

        public override GraphicsPath FebSymbol
        {
            get
            {
                // Each view has its own static cached path, so instances in both views share one
                // path per view.
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    if (FebGraphicObject._TransformerOverviewSymbol == null)
                    {
                        FebGraphicObject._TransformerOverviewSymbol = new GraphicsPath();
                        // The layout is a lead over 0..5, circles over 5..13 and 10..18 that
                        // overlap by 3 units, and a lead over 18..23, giving a total height of 23.
                        _TransformerOverviewSymbol.AddLine(0f, 0f, 0f, 5f);
                        _TransformerOverviewSymbol.AddEllipse(-4f, 5f, 8f, 8f);
                        _TransformerOverviewSymbol.AddEllipse(-4f, 10f, 8f, 8f);
                        _TransformerOverviewSymbol.AddLine(0f, 18f, 0f, 23f);
                    }
                    return FebGraphicObject._TransformerOverviewSymbol;
                }
                else
                {
                    if (FebGraphicObject._TransformerDetailedViewSymbol == null)
                    {
                        FebGraphicObject._TransformerDetailedViewSymbol = new GraphicsPath();
                        // The same layout scaled down: a lead over 0..3, circles over 3..9 and
                        // 7..13, and a lead over 13..16.
                        _TransformerDetailedViewSymbol.AddLine(0f, 0f, 0f, 3f);
                        _TransformerDetailedViewSymbol.AddEllipse(-3f, 3f, 6f, 6f);
                        _TransformerDetailedViewSymbol.AddEllipse(-3f, 7f, 6f, 6f);
                        _TransformerDetailedViewSymbol.AddLine(0f, 13f, 0f, 16f);
                    }

                    return FebGraphicObject._TransformerDetailedViewSymbol;
                }
            }
        }

        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // The saved copies let the combined flags be undone after drawing, so the object's
            // stored settings stay as they were.
            bool _showText2 = _ShowText2;
            bool _showText3 = _ShowText3;

            _ShowText2 = _ShowText1 && _ShowText2;
            _ShowText3 = _ShowText1 && ShowText3;

            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                InternalDrawText(grf, fontPenBrush, 4.5f, 4.5f, 5f, 23f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
            else
            {
                InternalDrawText(grf, fontPenBrush, 3.5f, 3.5f, 4f, 16f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }

            _ShowText2 = _showText2;
            _ShowText3 = _showText3;
        }

        public override string TextString2
        {
            get
            {
                return ((CircuitTransformer)_FebObj).Sn.ToString(2) + " kVA";
            }
        }

        public override string TextString3
        {
            get
            {
                string textString3;
                // Voltages of 1000 V or more are divided by 1000 and given a kV unit; exactly 1000
                // already counts. For example, 10000 and 400 give a kV primary part followed by a
                // 400 V secondary part. The " / " separator is carried by the primary part.
                if (((CircuitTransformer)_FebObj).UnPrimary >= 1000.0)
                {
                    textString3 = (((CircuitTransformer)_FebObj).UnPrimary / 1000.0).ToString(3) + " kV / ";
                }
                else
                {
                    textString3 = ((CircuitTransformer)_FebObj).UnPrimary.ToString(1) + " V / ";
                }

                if (((CircuitTransformer)_FebObj).UnSecondary >= 1000.0)
                {
                    textString3 = textString3 + (((CircuitTransformer)_FebObj).UnSecondary / 1000.0).ToString(3) + " kV";
                }
                else
                {
                    textString3 = textString3 + ((CircuitTransformer)_FebObj).UnSecondary.ToString(1) + " V";
                }

                return textString3;
            }
        }

        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            Matrix transformMatrix = new Matrix();
            transformMatrix.Rotate(_Rotation, MatrixOrder.Append);
            transformMatrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
            transformedSymbol.Transform(transformMatrix);
            // Symbol bounds are taken before the text flags change, since FebSymbol does not read
            // those flags.
            RectangleF boundsSymbol = transformedSymbol.GetBounds();

            var showText2 = _ShowText2;
            var showText3 = _ShowText3;

            _ShowText2 = _ShowText1 && _ShowText2;
            _ShowText3 = _ShowText1 && ShowText3;

            RectangleF textMeasure;
            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 4.5f, 4.5f, 5f, 23f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
            else
            {
                textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3.5f, 3.5f, 4f, 16f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }

            // The flags are restored before the union, so the method leaves the object's settings
            // unchanged.
            _ShowText2 = showText2;
            _ShowText3 = showText3;

            return EnclosingSymbolUnionEnclosingText(boundsSymbol, textMeasure);
        }
    }
}
