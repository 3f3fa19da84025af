using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    /// <summary>
    /// Base for parts drawn as a symbol plus a line from (Xmin, Ymin) to (Xmax, Ymax); the min/max
    /// pair is kept beside Xpos/Ypos and must be moved with it.
    /// </summary>
    public abstract class FebGraphicDistributor : FebGraphicObject
    {
        protected bool _ShowTerminalLine = true;

        public bool ShowTerminalLine
        {
            get { return _ShowTerminalLine; }
            set { _ShowTerminalLine = value; }
        }

        /// <summary>
        /// Number of overview parts to the left of this part.
        /// </summary>
        protected int _NoOfOverviewPartsToLeft;

        /// <summary>
        /// Get or sets the  number of overvie parts to the left of this part.
        /// </summary>
        public int NoOfOverviewPartsToLeft
        {
            set { _NoOfOverviewPartsToLeft = value; }
            get { return _NoOfOverviewPartsToLeft; }
        }

        /// <summary>
        /// Number of overview parts for this object.
        /// </summary>
        protected int _NoOfOverviewPartsInTotal;

        /// <summary>
        /// Gets or sets the number of overview parts for this object.
        /// </summary>
        public int NoOfOverviewPartsInTotal
        {
            set { _NoOfOverviewPartsInTotal = value; }
            get { return _NoOfOverviewPartsInTotal; }
        }

        /// <summary>
        /// Number of overview bts parts to the left of this part.
        /// </summary>
        protected int _NoOfOverviewBtsPartsToLeft;

        /// <summary>
        /// Gets or sets the number of overview bts parts to the left of this part.
        /// </summary>
        public int NoOfOverviewBtsPartsToLeft
        {
            set { _NoOfOverviewBtsPartsToLeft = value; }
            get { return _NoOfOverviewBtsPartsToLeft; }
        }

        /// <summary>
        /// Number of overview bts parts for this object.
        /// </summary>
        protected int _NoOfOverviewBtsPartsInTotal;

        /// <summary>
        /// Gets or sets the number of overview bts parts for this object.
        /// </summary>
        public int NoOfOverviewBtsPartsInTotal
        {
            set { _NoOfOverviewBtsPartsInTotal = value; }
            get { return _NoOfOverviewBtsPartsInTotal; }
        }

        /// <summary>
        /// Minimum x coordinate of this object.
        /// </summary>
        protected float _Xmin;

        /// <summary>
        /// Gets or sets the minimum x coordinate of this object.
        /// </summary>
        public float Xmin
        {
            set { _Xmin = value; }
            get { return _Xmin; }
        }

        /// <summary>
        /// Minimum y coordinate of this object.
        /// </summary>
        protected float _Ymin;

        /// <summary>
        /// Gets or sets the minimum y coordinate of this object.
        /// </summary>
        public float Ymin
        {
            set { _Ymin = value; }
            get { return _Ymin; }
        }

        /// <summary>
        /// Maximum x coordinate of this object.
        /// </summary>
        protected float _Xmax;

        /// <summary>
        /// Gets or sets the maximum x coordinate of this object.
        /// </summary>
        public float Xmax
        {
            set { _Xmax = value; }
            get { return _Xmax; }
        }

        /// <summary>
        /// Maximum y coordinate of this object.
        /// </summary>
        protected float _Ymax;

        /// <summary>
        /// Gets or sets the maximum y coordinate of this object.
        /// </summary>
        public float Ymax
        {
            set { _Ymax = value; }
            get { return _Ymax; }
        }

        /// <summary>
        /// Minimum print x coordinate of this object.
        /// </summary>
        protected float _XminPrint;

        /// <summary>
        /// Gets or sets the minimum print x coordinate of this object.
        /// </summary>
        public float XminPrint
        {
            set { _XminPrint = value; }
            get { return _XminPrint; }
        }

        /// <summary>
        /// Minimum print y coordinate of this object.
        /// </summary>
        protected float _YminPrint;

        /// <summary>
        /// Gets or sets the minimum print y coordinate of this object.
        /// </summary>
        public float YminPrint
        {
            set { _YminPrint = value; }
            get { return _YminPrint; }
        }

        /// <summary>
        /// Maximum print x coordinate of this object.
        /// </summary>
        protected float _XmaxPrint;

        /// <summary>
        /// Gets or sets the maximum print x coordinate of this object.
        /// </summary>
        public float XmaxPrint
        {
            set { _XmaxPrint = value; }
            get { return _XmaxPrint; }
        }

        /// <summary>
        /// Maximum y print coordinate of this object.
        /// </summary>
        protected float _YmaxPrint;

        /// <summary>
        /// Gets or sets the maximum y print coordinate of this object.
        /// </summary>
        public float YmaxPrint
        {
            set { _YmaxPrint = value; }
            get { return _YmaxPrint; }
        }

        /// <summary>
        /// Sets print default position, rotation and scale values of this graphic object to the
        /// corresponding current model positions, rotation and scale values.
        /// </summary>
        public override void SetDefaultprintPos()
        {
            // Copies the model values into the print fields so print layout can be shifted later
            // without touching the on-screen position.
            _XposPrint = _Xpos;
            _YposPrint = _Ypos;
            _XminPrint = _Xmin;
            _YminPrint = _Ymin;
            _XmaxPrint = _Xmax;
            _YmaxPrint = _Ymax;
        }

        /// <summary>
        /// Perform moving of those coordinates that are relevant for printing.
        /// </summary>
        /// <param name="xMovement">Movement reltive to where the object is now.</param>
        /// <param name="yMovement">Movement reltive to where the object is now.</param>
        public override void PrintCoordinateMove(float xMovement, float yMovement)
        {
            // Shifts every print coordinate by the same amount, including the text position, so
            // symbol, line and text stay aligned on the printed page.
            _XposPrint += xMovement;
            _YposPrint += yMovement;
            _XminPrint += xMovement;
            _YminPrint += yMovement;
            _XmaxPrint += xMovement;
            _YmaxPrint += yMovement;
            _TextXPosPrint += xMovement;
            _TextYPosPrint += yMovement;
        }

        /// <summary>
        /// Gets or sets both minimum x and y values using a PointF object.
        /// </summary>
        public PointF XYmin
        {
            set
            {
                _Xmin = value.X;
                _Ymin = value.Y;
            }
            get { return new PointF(_Xmin, _Ymin); }
        }

        /// <summary>
        /// Gets or sets both maximum x and y values using a PointF object.
        /// </summary>
        public PointF XYmax
        {
            set
            {
                _Xmax = value.X;
                _Ymax = value.Y;
            }
            get { return new PointF(_Xmax, _Ymax); }
        }

        /// <summary>
        /// Rectangle that encloses this graphic object and which is used for tracking.
        /// </summary>
        public override RectangleF TrackingRect
        {
            get
            {
                // In the three distribution board views the part is a line, so the tracking area
                // is a band 10 units thick around that line instead of the symbol bounds.
                if (RepresentationView == FebGraphicRepresentation.OverviewDiagram ||
                    RepresentationView == FebGraphicRepresentation.DistributionBoardDiagram ||
                    RepresentationView ==
                    FebGraphicRepresentation.DistributionBoardDiagramFeeding)
                {
                    // Unequal x values mean a horizontal line: a band from the smaller to the
                    // larger x, centred on Ypos. Xmin 20 and Xmax 60 with Ypos 30 give (20, 25,
                    // 40, 10).
                    if (_Xmin != _Xmax)
                    {
                        return new RectangleF(Math.Min(_Xmin, _Xmax), _Ypos - 5, Math.Abs(_Xmax - _Xmin), 10);
                    }
                    else
                    {
                        // Equal x values mean a vertical line, so the band is centred on Xpos. If
                        // Ymin equals Ymax too, the height is zero.
                        return new RectangleF(_Xpos - 5, Math.Min(_Ymin, _Ymax), 10, Math.Abs(_Ymax - _Ymin));
                    }
                }
                else
                {
                    return base.TrackingRect;
                }
            }
        }

        /// <summary>
        /// Function to add linear movement, and call move in all derived classes.
        /// </summary>
        /// <param name="xMovement">X movement.</param>
        /// <param name="yMovement">Y movement.</param>
        public override void Move(float xMovement, float yMovement)
        {
            // Min and max move with the position so the line keeps its place relative to the
            // symbol.
            _Xpos += xMovement;
            _Ypos += yMovement;
            _Xmin += xMovement;
            _Ymin += yMovement;
            _Xmax += xMovement;
            _Ymax += yMovement;
        }

        /// <summary>
        /// Method to Draw this graphic object.
        /// In FebGraphicDistributor objects the symbol is drawn as a line between minimum and maximum coordinate values.
        /// </summary>
        /// <param name="grf">Form graphics object</param>
        /// <param name="fontPenBrush">Aktuall FebGraphicFontPenBrush object.</param>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Rotate first, then translate, so the symbol turns about its own origin before it is
            // placed at (Xpos, Ypos).
            Matrix matrix = new Matrix();
            matrix.Rotate(_Rotation, MatrixOrder.Append);
            matrix.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            // The symbol path is shared between instances, so a clone is transformed to leave the
            // shared copy unchanged.
            GraphicsPath path = (GraphicsPath) FebSymbol.Clone();
            path.Transform(matrix);
            grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), path);
            grf.FillPath(fontPenBrush.GetBrush(false, false, _MarkedObject), path);
            //Draw line between minimum and maximum coordinate values.
            grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xmin, _Ymin, _Xmax, _Ymax);
        }

        /// <summary>
        /// Draw all text belonging to a FebGraphicDistributionBoard.
        /// </summary>
        /// <param name="grf">Form graphics object.</param>
        /// <param name="fontPenBrush">Font, pen and brush object.</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Text 1 - reference designation, draw it 1 deg above the symbol line
            if (_ShowText1)
            {

                // Text 1 is drawn only at rotations 0 and 270; any other rotation draws no
                // reference designation.
                if (Rotation == 0f)
                {
                    if (_FebObj is CircuitBusbarTrunking)
                    {
                        // Only for BTS - represented by line - draw text 1 unit below, since default +1 unit deafult value
                        // gives text drawn on top of the line!
                        DrawString(grf, fontPenBrush, _FebObj.ReferenceDesignation, _Xmin, _Ymin - 1f,
                            StringAlignment.Near, StringAlignment.Far, false);
                    }
                    else
                    {
                        // Anchored at (Xmin, Ymin) with far vertical alignment, so the text sits
                        // above the start of the line.
                        DrawString(grf, fontPenBrush, _FebObj.ReferenceDesignation, _Xmin, _Ymin, StringAlignment.Near,
                            StringAlignment.Far,
                            false);
                    }
                }
                else if (Rotation == 270f)
                {
                    // At 270 degrees the text is offset from the position rather than from the
                    // line start.
                    DrawString(grf, fontPenBrush, _FebObj.ReferenceDesignation, _Xpos + 12f, _Ypos - 6f,
                        StringAlignment.Near,
                        StringAlignment.Far, false);
                }

            }

            // The description is drawn only at 270 degrees, inside a 38 by 5 box starting 10 units
            // above Ypos.
            if (_ShowText4 && _Rotation == 270f)
            {
                grf.DrawString(_FebObj.Description, fontPenBrush.GetFont(),
                    fontPenBrush.GetBrush(false, false, _MarkedObject), new RectangleF(_Xpos, Ypos - 10f, 38f, 5));
            }
        }

        /// <summary>
        /// Gets the rectangle that is used for divergenat displys.
        /// "Diverging representations" are understood as being horisantal or vertical. In this case the rectangle should
        /// also be perpendicular.
        /// The bounndaries of the rectangle must be determined during Drawing of the object!
        /// </summary>
        /// <param name="grf">Form graphics object</param>
        /// <param name="fontPenBrush">FebGraphicFontPenBrush object</param>
        /// <returns>Rectangle to use for print.</returns>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Equal print y values mean a horizontal line and a 5-unit strip above it. Otherwise
            // the line is vertical with a 5-unit strip to its left. The width and height are not
            // made positive, so max must be at least min.
            if (_YminPrint == _YmaxPrint) //Horizontal
                return new RectangleF(_XminPrint, _YminPrint - 5,
                    XmaxPrint - _XminPrint,
                    5);
            else //Vertical
                return new RectangleF(_XminPrint - 5, _YminPrint,
                    5,
                    _YmaxPrint - _YminPrint);
        }
    }
}
