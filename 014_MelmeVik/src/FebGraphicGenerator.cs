using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicGenerator : FebGraphicObject
    {
        /// <summary>
        /// Uses 10 by 19 in every view.
        /// </summary>
        public FebGraphicGenerator(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            _HorisontalWidth = 10f;
            _VerticalHeight = 19f;
        }

        /// <summary>
        /// Static symbol for a graphic generator.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (_GeneratorSymbol == null)
                {
                    _GeneratorSymbol = new GraphicsPath();
                    // A circle 10 across, centred on the origin.
                    _GeneratorSymbol.AddEllipse(-5f, -5f, 10f, 10f);
                }
                return _GeneratorSymbol;
            }
        }

        /// <summary>
        /// Static symbol for a graphic generator.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebTerminalSymbol
        {
            get
            {
                if (_GeneratorTerminalSymbol == null)
                {
                    _GeneratorTerminalSymbol = new GraphicsPath();
                    // The terminal line runs from y 9 to 14, below the letter but inside the
                    // circle's extent as placed by the tracking symbol.
                    _GeneratorTerminalSymbol.AddLine(0f, 9f, 0f, 14f); //Terminal line
                }
                return _GeneratorTerminalSymbol;
            }
        }

        /// <summary>
        /// Static letter symbol for a graphic generator.
        /// Remember that it is shared!
        /// </summary>
        public override GraphicsPath FebLetterSymbol
        {
            get
            {
                if (_GeneratorLetterSymbol == null)
                {
                    var stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    _GeneratorLetterSymbol = new GraphicsPath();
                    _GeneratorLetterSymbol.AddString("G", new FontFamily("Arial"), 0, 4f, new PointF(0, 0),
                        stringFormat);
                }
                return _GeneratorLetterSymbol;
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
                if (_FebTrackingSymbol == null)
                {
                    _FebTrackingSymbol = new GraphicsPath();
                    _FebTrackingSymbol.AddLine(0f, 0f, 0f, 9f); //Plus-down line
                    // A line from the origin to y 9, then the circle from y 9 to 19, so the whole
                    // part fills the 19-unit height.
                    _FebTrackingSymbol.AddEllipse(-5f, 9f, 10f, 10f);
                }
                return _FebTrackingSymbol;
            }
        }

        /// <summary>
        /// Drawn by the base routine with letter and terminal symbols. No distributor line applies
        /// here.
        /// </summary>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            //Call base object method
            base.DrawSymbolWithText(grf, fontPenBrush);
        }

        /// <summary>
        /// Draw all text belonging to a FebGraphicGenerator.
        /// </summary>
        /// <param name="grf">Form graphics object.</param>
        /// <param name="fontPenBrush">Font, pen and brush object.</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // The numeric offsets and alignments place text 1 and text 2 around the symbol. The
            // print rectangle uses 9 where this uses 19, so the two can differ.
            InternalDrawText(grf, fontPenBrush,
                // text1 - ref.des 1 above the grphical symbol on the diagonal line outside the symbol.
                6,
                6,
                9,
                19,
                // text2 -  olt  1 below the graphical symbol
                StringAlignment.Far,
                StringAlignment.Near,
                StringAlignment.Near,
                StringAlignment.Far);
            // text3 - n/u
            // text4 - description underside left (temp rotation 270 deg)
            _TextAlignmentHorizontal = StringAlignment.Near;
            // These alignments are set after the text is drawn, so they take effect only on the
            // next draw or for later users of these fields.
            _TextAlignmentVertical = StringAlignment.Near;
        }

        /// <summary>
        /// Overrides as this should contain Description.
        /// </summary>
        public override string TextString4
        {
            get { return _FebObj.Description; }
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
            // Rotates, then translates to the print position.
            Matrix matrix = new Matrix();
            matrix.Rotate(_Rotation, MatrixOrder.Append);
            matrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath path = new GraphicsPath();
            // This path puts the circle above the origin, from y -15 to -5, with the stub from 0
            // to 5. This is not the layout of the tracking symbol, so the print bounds need not
            // match the on-screen shape.
            path.AddLine(0f, 0f, 0f, 5f); //Terminal line
            path.AddEllipse(-5f, -15f, 10f, 10f);
            path.Transform(matrix);
            return EnclosingSymbolUnionEnclosingText(path.GetBounds(),
                GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint,
                    6f, 6f,
                    9f, 9f,
                    StringAlignment.Far,
                    StringAlignment.Near,
                    StringAlignment.Near,
                    StringAlignment.Far));
        }
    }
}
