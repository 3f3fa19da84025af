using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    /// <summary>
    /// The overview width is 3, narrower than the other parts' 5.
    /// </summary>
    public class FebGraphicBusbarTrunking : FebGraphicDistributor
    {
        public FebGraphicBusbarTrunking(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            if (RepresentationView == FebGraphicRepresentation.OverviewDiagram)
            {
                _HorisontalWidth = 3f;
                _VerticalHeight = 5f;
            }
            else
            {
                _HorisontalWidth = 10f;
                _VerticalHeight = 19f;
            }
        }

        /// <summary>
        /// Static symbol for a graphic busbar trunking.
        /// Remember that it is shared!
        /// Diagonal line symbol! - used all the way down until representation view change. Then this symbol is used.
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                // Overview and feeding views share a stub that ends 0.6 above the origin, at the
                // top edge of the bar that DrawSymbol draws.
                if (RepresentationView == FebGraphicRepresentation.OverviewDiagram ||
                    RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                {
                    if (_BusbarTrunkingOverviewSymbol == null)
                    {
                        _BusbarTrunkingOverviewSymbol = new GraphicsPath();
                        _BusbarTrunkingOverviewSymbol.AddLine(0f, -5f, 0f, -0.6f); // Vertical line down til diagonal
                    }
                    return _BusbarTrunkingOverviewSymbol;
                }
                else
                {
                    // Other views use a 7 by 7 square centred on the origin.
                    if (_BusbarTrunkingDetailedViewSymbol == null)
                    {
                        _BusbarTrunkingDetailedViewSymbol = new GraphicsPath();
                        _BusbarTrunkingDetailedViewSymbol.AddRectangle(new RectangleF(-3.5f, -3.5f, 7f, 7f));
                    }
                    return _BusbarTrunkingDetailedViewSymbol;
                }
            }
        }

        /// <summary>
        /// Static symbol for a graphic busbar trunking.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebTerminalSymbol
        {
            get
            {
                // Shared terminal line from y 12 to 15.5.
                if (_BusbarTrunkingTerminalSymbol == null)
                {
                    _BusbarTrunkingTerminalSymbol = new GraphicsPath();
                    _BusbarTrunkingTerminalSymbol.AddLine(0f, 12f, 0f, 15.5f); //Terminal line
                }
                return _BusbarTrunkingTerminalSymbol;
            }
        }

        /// <summary>
        /// Static symbol for a graphic busbar trunking.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebLetterSymbol
        {
            get
            {
                if (_BusbarTrunkingLetterSymbol == null)
                {
                    // The letters are centred on (0, 0) at size 3 in Arial and are built once,
                    // then shared.
                    var stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    _BusbarTrunkingLetterSymbol = new GraphicsPath();
                    _BusbarTrunkingLetterSymbol.AddString("BTS", new FontFamily("Arial"), 0, 3f, new PointF(0, 0),
                        stringFormat);
                }
                return _BusbarTrunkingLetterSymbol;
            }
        }

        /// <summary>
        /// Graphic object symbol used for the rectangle enclosing tracking rectangle
        /// </summary>
        protected override GraphicsPath FebTrackingSymbol
        {
            get
            {
                //Remember that it is shared!
                if ((_FebTrackingSymbol == null) && (RepresentationView != FebGraphicRepresentation.OverviewDiagram))
                {
                    _FebTrackingSymbol = new GraphicsPath();
                    _FebTrackingSymbol.AddLine(0f, 0f, 0f, 12f); //Plus-down line
                    // A line from the origin to y 12, then the 7 by 7 square from y 12 to 19,
                    // matching the 19-unit height.
                    _FebTrackingSymbol.AddRectangle(new RectangleF(-3.5f, 12f, 7f, 7f));
                }
                return _FebTrackingSymbol;
            }
        }

        /// <summary>
        /// Method to Draw this graphic object.
        /// In FebGraphicBusbarTrunking objects the symbol is drawn as a line between minimum and 
        /// maximum coordinate values, and a rectangle with surranding lines or just the diagonal line between
        /// minimum and maximum coordinate values. Further is the text, BTS, drawn on the corresponding text position.
        /// </summary>
        /// <param name="grf">Form graphics object</param>
        /// <param name="fontPenBrush">Aktuall FebGraphicFontPenBrush object.</param>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // In the overview the trunking is a bar 1.2 high from Xmin to Xmax around Ypos, with a
            // centre line. Ymin and Ymax are not used here.
            if (RepresentationView == FebGraphicRepresentation.OverviewDiagram)
            {
                //Prepare for translate and rotate of symbol drawing
                Matrix matrix = new Matrix();
                matrix.Rotate(_Rotation, MatrixOrder.Append);
                matrix.Translate(_Xpos, _Ypos, MatrixOrder.Append);
                // The shared path is cloned before it is transformed. Only its outline is drawn,
                // with no fill.
                GraphicsPath path = (GraphicsPath) FebSymbol.Clone();
                path.Transform(matrix);
                grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), path);
                //Draw line between minimum and maximum coordinate values.
                grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmin, this._Ypos - 0.6f, _Xmax,
                    this._Ypos - 0.6f);
                grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmax, this._Ypos - 0.6f, _Xmax,
                    this._Ypos + 0.6f);
                grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmax, this._Ypos + 0.6f, _Xmin,
                    this._Ypos + 0.6f);
                grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmin, this._Ypos + 0.6f, _Xmin,
                    this._Ypos - 0.6f);
                grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmin, _Ypos, _Xmax, _Ypos);
            }
            else if (RepresentationView == FebGraphicRepresentation.DistributionBoardDiagramFeeding)
            {
                //Call base object method
                base.DrawSymbol(grf, fontPenBrush);
            }
            else
            {
                //Call base object method
                base.DrawSymbolWithText(grf, fontPenBrush);
            }
        }
    }
}
