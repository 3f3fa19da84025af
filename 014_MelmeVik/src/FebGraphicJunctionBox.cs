/*
 * Provides a junction box's size and its symbol path for each representation view. In overviews
 * the symbol is a terminal line ending in a small circle. In distribution board diagrams it is a
 * lone centred circle. For other views it is the distribution board detailed shape with a circle
 * added below it. Each path is built while its field is null and reused afterwards, and all three
 * use winding fill when the inherited DrawSymbol fills them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicJunctionBox : FebGraphicDistributor
    {
        public FebGraphicJunctionBox(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            if (RepresentationView == FebGraphicRepresentation.OverviewDiagram)
            {
                _HorisontalWidth = 5f;
                _VerticalHeight = 5f;
            }
            else
            {
                _HorisontalWidth = 10f;
                // This is taller than 19 because the circuit-view circle starts at y 17.5 and is 3
                // high, so it reaches y 20.5.
                _VerticalHeight = 20.5f;
            }
        }

        /// <summary>
        /// Static symbol for a graphic junction box.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (RepresentationView == FebGraphicRepresentation.OverviewDiagram)
                {
                    if (_JunctionBoxOverviewSymbol == null)
                    {
                        _JunctionBoxOverviewSymbol = new GraphicsPath();
                        _JunctionBoxOverviewSymbol.FillMode = FillMode.Winding;
                        // The terminal line runs from y -5 to -3 and meets the top of a circle 3
                        // across that fills y -3 to 0.
                        _JunctionBoxOverviewSymbol.AddLine(0f, -5f, 0.0f, -3f);
                        // StartFigure keeps the circle separate from the line figure, so the
                        // ellipse is not joined onto the line's end.
                        _JunctionBoxOverviewSymbol.StartFigure();
                        _JunctionBoxOverviewSymbol.AddEllipse(new RectangleF(-1.5f, -3f, 3f, 3f));
                    }
                    return _JunctionBoxOverviewSymbol;
                }
                else if (RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    if (_JunctionBoxDetailedViewSymbol == null)
                    {
                        _JunctionBoxDetailedViewSymbol = new GraphicsPath();
                        _JunctionBoxDetailedViewSymbol.FillMode = FillMode.Winding;
                        // The circle is centred on the origin, spanning -1.5 to 1.5 on both axes.
                        _JunctionBoxDetailedViewSymbol.AddEllipse(new RectangleF(-1.5f, -1.5f, 3f, 3f));
                    }
                    return _JunctionBoxDetailedViewSymbol;
                }
                else
                {
                    if (_JunctionBoxCircuitDlgViewSymbol == null)
                    {
                        // The helper's result is modified here, so it must not be a path that
                        // another symbol field already caches.
                        _JunctionBoxCircuitDlgViewSymbol = CreateDistributionBoardDetailedViewSymbol();
                        _JunctionBoxCircuitDlgViewSymbol.FillMode = FillMode.Winding;
                        _JunctionBoxCircuitDlgViewSymbol.StartFigure();
                        // The circle from y 17.5 to 20.5 hangs below the detailed shape and sets
                        // the 20.5 vertical height.
                        _JunctionBoxCircuitDlgViewSymbol.AddEllipse(new RectangleF(-1.5f, 17.5f, 3f, 3f));
                    }
                    return _JunctionBoxCircuitDlgViewSymbol;
                }
            }
        }
    }
}
