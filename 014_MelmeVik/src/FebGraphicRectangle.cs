/*
 * Represents a filled rectangle drawn from the base position and size. Its print copy stores the
 * far corner as an end point. SetDefaultprintPos derives that corner from width and height,
 * PrintCoordinateMove shifts both corners, and EnclosingPrintRectangle turns the corners back into
 * a size.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicRectangle : FebGraphicObject
    {



        /// <summary>
        /// Print copy of the far corner; no drawing-coordinate end point exists, so it is computed
        /// from width and height.
        /// </summary>
        protected float _XposEndPrint;
        public float XposEndPrint
        {
            get { return _XposEndPrint; }
            set { _XposEndPrint = value; }
        }

        protected float _YposEndPrint;
        public float YposEndPrint
        {
            get { return _YposEndPrint; }
            set { _YposEndPrint = value; }
        }


        /// <summary>
        /// The far corner is the position plus the size; e.g. Xpos 5 with width 20 gives
        /// XposEndPrint 25.
        /// </summary>
        public override void SetDefaultprintPos()
        {
            _XposPrint = _Xpos;
            _YposPrint = _Ypos;
            _XposEndPrint = _Xpos + _HorisontalWidth;
            _YposEndPrint = _Ypos + _VerticalHeight;
        }

        /// <summary>
        /// Both print corners and the text print position move by one offset, so the print width
        /// and height stay the same.
        /// </summary>
        public override void PrintCoordinateMove(float xMovement, float yMovement)
        {
            _XposPrint = _XposPrint + xMovement;
            _YposPrint = _YposPrint + yMovement;
            _XposEndPrint = _XposEndPrint + xMovement;
            _YposEndPrint = _YposEndPrint + yMovement;
            _TextXPosPrint = _TextXPosPrint + xMovement;
            _TextYPosPrint = _TextYPosPrint + yMovement;
        }

        public override GraphicsPath FebSymbol
        {
            get
            {
                return null;
            }
        }


        
        /// <summary>
        /// Draws the outline first and then the fill; the marked state picks both the pen and the
        /// brush.
        /// </summary>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            grf.DrawRectangle(fontPenBrush.GetPen(false, false, _MarkedObject),_Xpos,_Ypos,_HorisontalWidth,_VerticalHeight);
            grf.FillRectangle(fontPenBrush.GetBrush(false, false, _MarkedObject), _Xpos, _Ypos, _HorisontalWidth, _VerticalHeight);
        }

        /// <summary>
        /// An empty rectangle at the origin.
        /// </summary>
        public override RectangleF TrackingRect
        {
            get
            {
                return new RectangleF(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Width and height are the end minus the start; e.g. 25 - 5 gives 20.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            return new RectangleF(_XposPrint, _YposPrint, _XposEndPrint-_XposPrint, _YposEndPrint-_YposPrint); 
        }
    }

}
