/*
 * Draws an uninterruptible power supply in one of three views: the distribution board diagram, the
 * distribution board feeding view, and a detailed view for anything else. The symbol is picked
 * from several static cached paths by the view and the static-switch flags, then drawn rotated and
 * translated. When the unit has internal transformers, a dash-dot rectangle from
 * GetInternalTransformerEnclosingRect surrounds it. DrawText and EnclosingPrintRectangle choose
 * text offsets by the same view and flags, tie texts 2 and 3 to text 1 and restore the flags
 * afterwards, so the printed bounds follow the drawn text.
 */
using FebUtil.Operations;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicUps : FebGraphicObject
    {
        public FebGraphicUps(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // The footprint per view is 8 by 12 in the diagram, 12 by 8 when feeding a board, and
            // 22 by 11 in the detailed view.
            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                _HorisontalWidth = 8f;
                _VerticalHeight = 12f;
            }
            else
            {
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                {
                    _HorisontalWidth = 12f;
                    _VerticalHeight = 8f;
                }
                else
                {
                    _HorisontalWidth = 22f;
                    _VerticalHeight = 11f;
                }
            }
        }

        public override GraphicsPath FebSymbol
        {
            get
            {
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    // In the diagram only SeparateFeederStaticSwitch picks the variant;
                    // StaticSwitch is not read here.
                    if (((CircuitUps)_FebObj).SeparateFeederStaticSwitch)
                    {
                        if (FebGraphicObject._UpsOverviewSwitchFeederSymbol == null)
                        {
                            FebGraphicObject._UpsOverviewSwitchFeederSymbol = FebGraphicObject.CreateSymbolUpsOverviewSwitchFeeder();
                        }

                        return FebGraphicObject._UpsOverviewSwitchFeederSymbol;
                    }
                    else
                    {
                        if (FebGraphicObject._UpsOverviewSymbol == null)
                        {
                            FebGraphicObject._UpsOverviewSymbol = FebGraphicObject.CreateSymbolUpsOverview();
                        }

                        return FebGraphicObject._UpsOverviewSymbol;
                    }
                }
                else
                {
                    // The feeding view has a single symbol, whatever the unit's flags.
                    if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                    {
                        if (FebGraphicObject._UpsDistributionBoardFeedingSymbol == null)
                        {
                            FebGraphicObject._UpsDistributionBoardFeedingSymbol = FebGraphicObject.CreateSymbolUpsDistributionBoardFeeding();
                        }
                        return FebGraphicObject._UpsDistributionBoardFeedingSymbol;
                    }
                    else
                    {
                        // In the detailed view SeparateFeederStaticSwitch is read only when
                        // StaticSwitch is set, which gives three variants.
                        if (((CircuitUps)_FebObj).StaticSwitch)
                        {
                            if (((CircuitUps)_FebObj).SeparateFeederStaticSwitch)
                            {
                                if (FebGraphicObject._UpsDetailedViewSwitchFeederSymbol == null)
                                {
                                    FebGraphicObject._UpsDetailedViewSwitchFeederSymbol = FebGraphicObject.CreateSymbolUpsDetailedViewSwitchFeeder();
                                }

                                return FebGraphicObject._UpsDetailedViewSwitchFeederSymbol;
                            }
                            else
                            {
                                if (FebGraphicObject._UpsDetailedViewSwitchSymbol == null)
                                {
                                    FebGraphicObject._UpsDetailedViewSwitchSymbol = FebGraphicObject.CreateSymbolUpsDetailedViewSwitch();
                                }

                                return FebGraphicObject._UpsDetailedViewSwitchSymbol;
                            }
                        }
                        else
                        {
                            if (FebGraphicObject._UpsDetailedViewSymbol == null)
                            {
                                // Without a static switch, a 14 by 14 square spanning x 4..18 and
                                // y -7..7 is appended to the base path as a separate figure before
                                // caching.
                                FebGraphicObject._UpsDetailedViewSymbol = FebGraphicObject.CreateSymbolUpsDetailedView();
                                _UpsDetailedViewSymbol.StartFigure();
                                _UpsDetailedViewSymbol.AddRectangle(new RectangleF(4f, -7f, 14f, 14f));
                            }

                            return FebGraphicObject._UpsDetailedViewSymbol;
                        }
                    }
                }
            }
        }

        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Rotation is appended before translation, so the symbol turns about its own origin
            // and is then moved to the screen position; the clone leaves the shared cached path
            // unchanged.
            Matrix transformMatrix = new Matrix();

            transformMatrix.Rotate(_Rotation, MatrixOrder.Append);
            transformMatrix.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
            transformedSymbol.Transform(transformMatrix);
            // The pen reflects the error, warning and marked state of the object.
            grf.DrawPath(fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject), transformedSymbol);

            // The frame is drawn only when the unit reports internal transformers;
            // GetInternalTransformerEnclosingRect also checks this and returns an empty rectangle
            // otherwise.
            if (((CircuitUps)_FebObj).InternalTransformers)
            {
                Pen pen = fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject);
                // The dash style is set on the pen object only for the rectangle and set back to
                // Solid afterwards.
                pen.DashStyle = DashStyle.DashDot;
                // Screen coordinates are used here; the print path asks the same method for print
                // coordinates.
                RectangleF rect = GetInternalTransformerEnclosingRect(false);
                grf.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                pen.DashStyle = DashStyle.Solid;
            }
        }
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // The rating and voltage flags are combined with _ShowText1 while drawing and
            // restored afterwards.
            var showText2 = _ShowText2;
            var showText3 = _ShowText3;
            _ShowText2 = _ShowText1 && _ShowText2;
            _ShowText3 = _ShowText1 && _ShowText3;
            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                InternalDrawText(grf, fontPenBrush, 4.5f, 4.5f, 2f, 10f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
            else
            {
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                {
                    // The feeding view uses negative offsets and swaps the first two alignments
                    // compared with the diagram call.
                    InternalDrawText(grf, fontPenBrush, 0f, 0f, -4.5f, -4.5f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                }
                else
                {
                    // The third offset moves further for wider detailed symbols. It is -8 with no
                    // switch, -10.5 with a static switch, and -14.5 with a separate feeder switch,
                    // which is tested first.
                    if (((CircuitUps)_FebObj).SeparateFeederStaticSwitch)
                    {
                        InternalDrawText(grf, fontPenBrush, -4f, -4f, -14.5f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                    }
                    else
                    {
                        if (((CircuitUps)_FebObj).StaticSwitch)
                        {
                            InternalDrawText(grf, fontPenBrush, -4f, -4f, -10.5f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                        }
                        else
                        {
                            InternalDrawText(grf, fontPenBrush, -4f, -4f, -8f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                        }
                    }
                }
            }

            _ShowText2 = showText2;
            _ShowText3 = showText3;
        }

        public override string TextString2
        {
            get
            {
                return ((CircuitUps)_FebObj).Sn.ToString(2) + " kVA";
            }
        }
        public override string TextString3
        {
            get
            {
                // Unlike the transformer label, both voltages stay in volts whatever their size.
                return ((CircuitUps)_FebObj).UnPrimary.ToString(1) + " V / " + ((CircuitUps)_FebObj).UnSecondary.ToString(1) + " V";
            }
        }

        /// <summary>
        /// Returns the dash-dot frame around the unit and its internal transformers. It uses print
        /// coordinates when forPrinting is true and screen coordinates otherwise. The rectangle is
        /// built from the position alone, without applying _Rotation. An empty rectangle at the
        /// origin means there is nothing to frame.
        /// </summary>
        public RectangleF GetInternalTransformerEnclosingRect(bool forPrinting)
        {
            float left;
            float top;
            float width;
            float height;
            if (((CircuitUps)_FebObj).InternalTransformers)
            {
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    if (forPrinting)
                    {
                        left = _XposPrint - 21f;
                        top = _YposPrint + 1f;
                    }
                    else
                    {
                        left = _Xpos - 21f;
                        top = _Ypos + 1f;
                    }
                    width = 27f;
                    height = 10f;
                    // Having both primary and switch feeder transformers widens the frame by 20 to
                    // the left and 30 to the right. Either one raises the top by 21, and an output
                    // transformer extends the bottom by 21. For example, Xpos 100 and Ypos 50 with
                    // all three give left 59, top 30, width 77 and height 52.
                    if (((CircuitUps)_FebObj).PrimaryFeederTransformer && ((CircuitUps)_FebObj).SwitchFeederTransformer)
                    {
                        left -= 20f;
                        width += 50f;
                    }
                    if (((CircuitUps)_FebObj).PrimaryFeederTransformer || ((CircuitUps)_FebObj).SwitchFeederTransformer)
                    {
                        top -= 21f;
                        height += 21f;
                    }
                    if (((CircuitUps)_FebObj).OutputFeederTransformer)
                    {
                        height += 21f;
                    }
                }
                else
                {
                    // The feeding view never draws a frame, even with internal transformers.
                    if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                    {
                        return new RectangleF(0, 0, 0, 0);
                    }
                    else
                    {
                        if (forPrinting)
                        {
                            left = _XposPrint + 2f;
                            top = _YposPrint - 9f;
                        }
                        else
                        {
                            left = _Xpos + 2f;
                            top = _Ypos - 9f;
                        }
                        // The detailed view starts from an 18 by 18 square. A primary or switch
                        // feeder transformer adds 16 on the left and an output transformer 16 on
                        // the right. A static switch lifts the top by 7 and sets the height to 26
                        // rather than adding to it. For example, Xpos 100 and Ypos 50 with a
                        // primary feeder transformer and a static switch give left 86, top 34,
                        // width 34 and height 26.
                        width = 18f;
                        height = 18f;
                        if (((CircuitUps)_FebObj).PrimaryFeederTransformer || ((CircuitUps)_FebObj).SwitchFeederTransformer)
                        {
                            left -= 16f;
                            width += 16f;
                        }
                        if (((CircuitUps)_FebObj).OutputFeederTransformer)
                        {
                            width += 16f;
                        }
                        if (((CircuitUps)_FebObj).StaticSwitch)
                        {
                            top -= 7f;
                            height = 26f;
                        }
                    }
                }
                return new RectangleF(left, top, width, height);
            }
            else
            {
                return new RectangleF(0, 0, 0, 0);
            }
        }


        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            RectangleF boundsTransformers;
            // With internal transformers the frame replaces the symbol bounds rather than being
            // joined to them, so the text union is made with the frame alone.
            if (((CircuitUps)_FebObj).InternalTransformers)
            {
                boundsTransformers = GetInternalTransformerEnclosingRect(true);
            }
            else
            {
                Matrix transformMatrix = new Matrix();
                transformMatrix.Rotate(_Rotation, MatrixOrder.Append);
                transformMatrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
                GraphicsPath transformedSymbol = (GraphicsPath)FebSymbol.Clone();
                transformedSymbol.Transform(transformMatrix);
                boundsTransformers = transformedSymbol.GetBounds();
            }

            // Texts 2 and 3 are tied to text 1 as in DrawText, and this is undone before
            // returning.
            var showText2 = _ShowText2;
            var showText3 = _ShowText3;

            _ShowText2 = _ShowText1 && _ShowText2;
            _ShowText3 = _ShowText1 && ShowText3;

            RectangleF textMeasure;
            // These offsets and alignments repeat the DrawText branches one for one; changing one
            // set without the other makes the print bounds miss the drawn text.
            if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
            {
                textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 4.5f, 4.5f, 2f, 10f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
            }
            else
            {
                if (_RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                {
                    textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 0, 0, -4.5f, -4.5f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                }
                else
                {
                    if (((CircuitUps)_FebObj).SeparateFeederStaticSwitch)
                    {
                        textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, -4f, -4f, -14.5f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                    }
                    else
                    {
                        if (((CircuitUps)_FebObj).StaticSwitch)
                        {
                            textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, -4f, -4f, -10.5f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                        }
                        else
                        {
                            textMeasure = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, -4f, -4f, -8f, 0f, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near, StringAlignment.Far);
                        }
                    }
                }
            }

            _ShowText2 = showText2;
            _ShowText3 = showText3;

            return EnclosingSymbolUnionEnclosingText(boundsTransformers, textMeasure);
        }
    }
}
