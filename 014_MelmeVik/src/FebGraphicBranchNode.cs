/*
 * Supplies the branch node symbol for three kinds of diagram, choosing its size in the constructor
 * and its path in FebSymbol from the same representation view. Each path is built on the first
 * request, while its field is null, and the same instance is returned after that. Drawing is
 * inherited from FebGraphicDistributor, whose DrawSymbol clones the path, rotates and moves it to
 * the node, outlines and fills it, and then draws the Xmin/Ymin to Xmax/Ymax line.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicBranchNode : FebGraphicDistributor
    {
        public FebGraphicBranchNode(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // The sizes follow the symbol extents. The overview path spans x -2.5 to 2.5 and y -5
            // to 0, which gives 5 by 5. The circuit symbol spans x -5 to 5 and y 0 to 19.3, which
            // is close to 10 by 19.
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
                    if (_BranchNodeOverviewSymbol == null)
                    {
                        _BranchNodeOverviewSymbol = new GraphicsPath();
                        _BranchNodeOverviewSymbol.FillMode = FillMode.Winding;
                        // The terminal line runs from y -5 down to the triangle apex at y -2.5.
                        // The triangle then has its base on y 0, from x 2.5 to -2.5, and closes
                        // back at the apex.
                        _BranchNodeOverviewSymbol.AddLine(0f, -5f, 0.0f, -2.5f); //Terminal line
                        var ptsBranchArray = new[]
                        {
                            new PointF(0.0f, -2.5f), new PointF(2.5f, 0.0f), new PointF(-2.5f, 0.0f),
                            new PointF(0.0f, -2.5f)
                        };
                        _BranchNodeOverviewSymbol.AddLines(ptsBranchArray);
                    }
                    return _BranchNodeOverviewSymbol;
                }
                else if (RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram)
                {
                    if (_BranchNodeDetailedViewSymbol == null)
                    {
                        _BranchNodeDetailedViewSymbol = new GraphicsPath();
                        _BranchNodeDetailedViewSymbol.FillMode = FillMode.Winding;
                        var ptsBranchArray = new[]
                        {
                            new PointF(0.0f, -2.5f), new PointF(2.5f, 0.0f), new PointF(-2.5f, 0.0f),
                            new PointF(0.0f, -2.5f)
                        };
                        _BranchNodeDetailedViewSymbol.AddLines(ptsBranchArray);
                    }
                    return _BranchNodeDetailedViewSymbol;
                }
                else
                {
                    // Every view except overview and distribution board diagram lands here,
                    // including the feeding diagram.
                    if (_BranchNodeCircuitDlgSymbol == null)
                    {
                        _BranchNodeCircuitDlgSymbol = new GraphicsPath();
                        _BranchNodeCircuitDlgSymbol.AddLine(0.0f, 0.0f, 0.0f, 16.2f);
                        // The triangle runs from its apex at y 16.2 down to y 18.7 and sits on a
                        // bar 0.6 high that spans x -5 to 5.
                        var ptsBranchArray = new[]
                        {
                            new PointF(0.0f, 16.2f), new PointF(2.5f, 18.7f), new PointF(5f, 18.7f), new PointF(5f, 19.3f),
                            new PointF(-5f, 19.3f), new PointF(-5f, 18.7f), new PointF(-2.5f, 18.7f), new PointF(0f, 16.2f)
                        };
                        _BranchNodeCircuitDlgSymbol.AddLines(ptsBranchArray);
                    }
                    return _BranchNodeCircuitDlgSymbol;
                }
            }
        }
    }
}
