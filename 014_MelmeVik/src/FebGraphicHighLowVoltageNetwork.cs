using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FebGui.WinForms;

namespace MelmeVik
{
    /// <summary>
    /// This is a FebGraphicObject representing the FebHighLowVoltageNetwork.
    /// </summary>
    public class FebGraphicHighLowVoltageNetwork : FebGraphicObject
    {
        /// <summary>
        /// Sets no width or height, so the base defaults apply.
        /// </summary>
        public FebGraphicHighLowVoltageNetwork(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
        }

        /// <summary>
        /// Static Symbol used for a graphic highlowvoltagenetwork.
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (_HighLowVoltageNetworkSymbol == null)
                {
                    _HighLowVoltageNetworkSymbol = new GraphicsPath();
                    // A 20 by 10 rectangle centred on x, extending down from the origin.
                    _HighLowVoltageNetworkSymbol.AddRectangle(new RectangleF(-10f, 0f, 20f, 10f));
                }
                return _HighLowVoltageNetworkSymbol;
            }
        }

        /// <summary>
        /// Method to Draw this graphic object.
        /// "If nettdef.DataDefined" the symbol is drawn with a diagonalcross filled interior. 
        /// Else only the outline of the symbol is drawn.
        /// </summary>
        /// <param name="grf">Form graphics object</param>
        /// <param name="fontPenBrush">Aktuall FebGraphicFontPenBrush object.</param>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            //Prepare for translate and rotate of symbol drawing
            Matrix matrix = new Matrix();
            matrix.Rotate(_Rotation, MatrixOrder.Append);
            matrix.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            GraphicsPath path = (GraphicsPath) FebSymbol.Clone();
            path.Transform(matrix);
            // Pen and brush calls pass false for the marked flag, so selection never changes the
            // network's look.
            grf.DrawPath(fontPenBrush.GetPen(false, false, false), path);
            //If DataDefined, this object supplies all required data, those are "hetched" to show that they are defined.
            if (((NetworkDefinition) _FebObj).DataDefined)
            {
                // The hatch brush is disposed after the fill. The pen and brushes from
                // fontPenBrush are not.
                using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.DiagonalCross, fontPenBrush.NormalColor,
                    fontPenBrush.BackgroundColor))
                {
                    grf.FillPath(hatchBrush, path);
                }
            }
        }

        /// <summary>
        /// If the network is not defined, a text telling so is drawn in the symbol interior, using a large font.
        /// </summary>
        /// <param name="grf">Form graphics object</param>
        /// <param name="fontPenBrush">Aktuall FebGraphicFontPenBrush object.</param>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // The text is shown only when the data is not defined, so it never overlaps the hatch.
            if (!((NetworkDefinition) _FebObj).DataDefined)
            {
                var stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                Matrix matrix = new Matrix();
                matrix.Rotate(_Rotation, MatrixOrder.Append);
                matrix.Translate(_Xpos, _Ypos, MatrixOrder.Append);
                // The rotated and placed symbol bounds give the box the text is centred in.
                GraphicsPath path = (GraphicsPath) FebSymbol.Clone();
                path.Transform(matrix);
                grf.DrawString(FebText.GetRCString("IDS_NETT_IKKE_DEFINERT"), fontPenBrush.GetLargeFont(),
                    fontPenBrush.GetBrush(true, false, false),
                    path.GetBounds(), stringFormat);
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
            // Same transform as drawing but with the print position, so the bounds follow moves of
            // the print layout.
            Matrix matrix = new Matrix();
            matrix.Rotate(_Rotation, MatrixOrder.Append);
            matrix.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            GraphicsPath path = (GraphicsPath) FebSymbol.Clone();
            path.Transform(matrix);
            return path.GetBounds();
        }
    }
}
