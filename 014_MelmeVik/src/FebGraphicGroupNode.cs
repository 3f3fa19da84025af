/*
 * Provides a group node's size and its symbol path for each representation view. In overview
 * diagrams the symbol is a terminal line over a small rectangle. In distribution board diagrams it
 * is a lone centred rectangle. For any other view it is the distribution board detailed shape with
 * a rectangle added near its lower end. Each path is created on first use and reused afterwards.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicGroupNode : FebGraphicDistributor
    {
        public FebGraphicGroupNode(FebObject febobj, FebGraphicRepresentation representationView)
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
                _VerticalHeight = 19f;
            }
        }

        /// <summary>
        /// Static symbol for a graphic terminal fork.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (RepresentationView == FebGraphicRepresentation.OverviewDiagram)
                {
                    if (_GroupNodeOverviewSymbol == null)
                    {
                        _GroupNodeOverviewSymbol = new GraphicsPath();
                        _GroupNodeOverviewSymbol.StartFigure();
                        // The line runs from y -5 to -2, and the 3 by 2 rectangle below it fills y
                        // -2 to 0, together giving the 5 by 5 overview extent.
                        _GroupNodeOverviewSymbol.AddLine(0f, -5f, 0.0f, -2f); //Terminal line
                        // StartFigure makes the rectangle a figure of its own instead of
                        // continuing from the end of the terminal line.
                        _GroupNodeOverviewSymbol.StartFigure();
                        _GroupNodeOverviewSymbol.AddRectangle(new RectangleF(-1.5f, -2f, 3f, 2f));
                    }
                    return _GroupNodeOverviewSymbol;
                }
                else if (RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    if (_GroupNodeDetailedViewSymbol == null)
                    {
                        _GroupNodeDetailedViewSymbol = new GraphicsPath();
                        _GroupNodeDetailedViewSymbol.StartFigure();
                        // The rectangle is centred on the origin, spanning x -1.5 to 1.5 and y -1
                        // to 1.
                        _GroupNodeDetailedViewSymbol.AddRectangle(new RectangleF(-1.5f, -1f, 3f, 2f));
                    }
                    return _GroupNodeDetailedViewSymbol;
                }
                else
                {
                    if (_GroupNodeCircuitDlgSymbol == null)
                    {
                        // The helper's result is extended in place, so it must not be a path that
                        // another symbol field already caches.
                        _GroupNodeCircuitDlgSymbol = CreateDistributionBoardDetailedViewSymbol();
                        _GroupNodeCircuitDlgSymbol.StartFigure();
                        // The rectangle spans y 16.7 to 18.7, which fits inside the height of 19
                        // set in the constructor.
                        _GroupNodeCircuitDlgSymbol.AddRectangle(new RectangleF(-1.5f, 16.7f, 3f, 2f));
                    }
                    return _GroupNodeCircuitDlgSymbol;
                }
            }
        }
    }
}
