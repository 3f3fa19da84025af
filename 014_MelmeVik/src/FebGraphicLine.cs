/*
 * Represents a straight line segment that runs from the start point held in the base position to
 * its own end point. It keeps two sets of coordinates: the drawing position, which Move changes
 * and DrawSymbol and TrackingRect read, and a separate print position. SetDefaultprintPos seeds
 * the print position from the drawing position, and PrintCoordinateMove then shifts it. So the
 * print position only reflects drawing moves after SetDefaultprintPos runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
    public class FebGraphicLine : FebGraphicObject
    {
        private float _XposEnd;
        public float XposEnd
        {
            get { return _XposEnd; }
            set { _XposEnd = value; }
        }


        private float _YposEnd;
        public float YposEnd
        {
            get { return _YposEnd; }
            set { _YposEnd = value; }
        }

        /// <summary>
        /// Print copy of the end point; here only SetDefaultprintPos and PrintCoordinateMove change
        /// it, so Move leaves it alone.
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
        /// Resets all print coordinates to the current drawing coordinates, discarding any earlier
        /// print shifts.
        /// </summary>
        public override void SetDefaultprintPos()
        {
            _XposPrint = _Xpos;
            _YposPrint = _Ypos;
            _XposEndPrint = _XposEnd;
            _YposEndPrint = _YposEnd;
        }

        /// <summary>
        /// Shifts the start, end and text print positions by the same offset so the line and its
        /// label stay together; e.g. print start (10,20) moved by (5,-2) becomes (15,18).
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




        /// <summary>
        /// Width and height are zeroed because the line's extent comes from its end point instead.
        /// </summary>
        public FebGraphicLine(FebGraphicRepresentation representationView, float xStart, float yStart, float xEnd, float yEnd, FebObject febObj = null)
        {
            _RepresentationView = representationView;
            _HorisontalWidth = 0;
            _VerticalHeight = 0;
            _Xpos = xStart;
            _XposEnd = xEnd;
            _Ypos = yStart;
            _YposEnd = yEnd;
            FebObj = febObj;
        }


        /// <summary>
        /// Null because the line has no path symbol; DrawSymbol draws it directly.
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                return null;
            }
        }


        

        /// <summary>
        /// Moves both ends in drawing coordinates only; print coordinates keep their values until
        /// SetDefaultprintPos is called again.
        /// </summary>
        public override void Move(float xMovement, float yMovement)
        {
            _Xpos = _Xpos + xMovement;
            _Ypos = _Ypos + yMovement;
            _XposEnd = _XposEnd + xMovement;
            _YposEnd = _YposEnd + yMovement;
        }


        

        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), _Xpos,_Ypos, _XposEnd, _YposEnd);

        }

        /// <summary>
        /// A band 6 units thick, centred on the line. Only equal x values count as vertical:
        /// (10,20)-(10,50) gives (7,20,6,30). Any other line is taken as horizontal at the start y,
        /// so (0,0)-(40,10) gives (0,-3,40,6).
        /// </summary>
        public override RectangleF TrackingRect
        {
            get
            {
                if (_Xpos == _XposEnd)
                { // Vertical line
                    return new RectangleF(_Xpos - 3, Math.Min(_Ypos, _YposEnd),6, Math.Abs(_YposEnd - _Ypos));
                }
                else
                { // Horisontal line                 
                    return new RectangleF(Math.Min(_Xpos, _XposEnd),_Ypos - 3, Math.Abs(_XposEnd - _Xpos), 6);
                }

            }
        }

        /// <summary>
        /// Uses the same vertical or horizontal split on the print coordinates, but with a
        /// thickness of 0.01 instead of a band.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (_XposPrint == _XposEndPrint)
            { // Vertical line
                return new RectangleF(_XposPrint, Math.Min(_YposPrint, _YposEndPrint), 0.01f, Math.Abs(_YposEndPrint - _YposPrint));
            }
            else
            { // Horisontal line                 
                return new RectangleF(Math.Min(_XposPrint, _XposEndPrint), _YposPrint, Math.Abs(_XposEndPrint - _XposPrint),0.01f);
            }

        }
    }


}
