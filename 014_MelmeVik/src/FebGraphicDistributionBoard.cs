/*
 * Gives a distribution board its size and its symbol path for the current representation view. The
 * overview and feeding views use a bare stub whose form follows ShowTerminalLine. Other views use
 * the detailed shape returned by CreateDistributionBoardDetailedViewSymbol. Every path is cached
 * after its first build.
 */
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicDistributionBoard : FebGraphicDistributor
    {
        public FebGraphicDistributionBoard(FebObject febobj, FebGraphicRepresentation representationView)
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
        /// Static symbol for a graphic distribution board.
        /// This is an overview symbol!
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (RepresentationView == FebGraphicRepresentation.OverviewDiagram ||
                    RepresentationView ==
                    FebGraphicRepresentation.DistributionBoardDiagramFeeding) // GraphicsPath is symbol used in overview dlgs and feeding diagram!
                {
                    // Each ShowTerminalLine state has its own cached path, so toggling the flag
                    // switches between them without rebuilding or editing a path that has already
                    // been handed out.
                    if (_ShowTerminalLine)
                    {
                        if (_DistributionBoardOverviewSymbol == null)
                        {
                            _DistributionBoardOverviewSymbol = new GraphicsPath();
                            // A vertical terminal line from y -5 down to the board origin,
                            // matching the 5 by 5 overview extent.
                            _DistributionBoardOverviewSymbol.AddLine(0f, -5f, 0f, 0f); //Terminal line
                        }
                        return _DistributionBoardOverviewSymbol;
                    }

                    if (_DistributionBoardOverviewSymbolWithoutTerminalLine == null)
                    {
                        _DistributionBoardOverviewSymbolWithoutTerminalLine = new GraphicsPath();
                        // Without the terminal line, only a short horizontal tick two units wide,
                        // from x -1 to 1, marks the position.
                        _DistributionBoardOverviewSymbolWithoutTerminalLine.AddLine(-1, 0, 1, 0);
                    }
                    return _DistributionBoardOverviewSymbolWithoutTerminalLine;
                }
                else
                {
                    if (_DistributionBoardDetailedViewSymbol == null)
                    {
                        // Built once and cached, so every later call returns this same instance.
                        _DistributionBoardDetailedViewSymbol = CreateDistributionBoardDetailedViewSymbol();
                    }
                    return _DistributionBoardDetailedViewSymbol;
                }
            }
        }
    }
}
