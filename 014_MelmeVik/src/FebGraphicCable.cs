/*
 * Models a cable in a circuit drawing as a straight line between a start point (the inherited
 * _Xpos/_Ypos) and an end point, with a small arrow-like end symbol at each end. Two coordinate
 * sets are kept: the model position that Move shifts, and a separate print position that
 * SetDefaultprintPos seeds from it and PrintCoordinateMove shifts afterwards. Labels come from the
 * attached CircuitCable, cast from _FebObj on every use, so _FebObj must hold a CircuitCable.
 * GetDrawingText builds the label that DrawText draws. EnclosingPrintRectangle measures that label
 * and also stores the text print anchor and alignment.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using FebUtil.Operations;

namespace MelmeVik
{
    public class FebGraphicCable : FebGraphicObject
    {
        /// <summary>
        /// End point of the cable line in model coordinates; the start point is the inherited
        /// _Xpos/_Ypos.
        /// </summary>
        protected float _XposEnd;
        protected float _YposEnd;

        /// <summary>
        /// Fourth label line; GetDrawingText uses it only when the third text is hidden.
        /// </summary>
        protected string _TextNumber4;

        /// <summary>
        /// End point used for printing, kept apart from _XposEnd so the print layout can shift
        /// without moving the model.
        /// </summary>
        protected float _XposEndPrint;
        protected float _YposEndPrint;

        public FebGraphicCable(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
        }

        public float XposEnd
        {
            get { return _XposEnd; }
            set { _XposEnd = value; }
        }

        public float YposEnd
        {
            get { return _YposEnd; }
            set { _YposEnd = value; }
        }

        public string TextNumber4
        {
            set { _TextNumber4 = value; }
            get { return _TextNumber4; }
        }

        /// <summary>
        /// Both ends move by the same amount, so the cable keeps its length and direction.
        /// </summary>
        public override void Move(float xMovement, float yMovement)
        {
            _Xpos += xMovement;
            _Ypos += yMovement;
            _XposEnd += xMovement;
            _YposEnd += yMovement;
        }

        public float XposEndPrint
        {
            get { return _XposEndPrint; }
            set { _XposEndPrint = value; }
        }

        public float YposEndPrint
        {
            get { return _YposEndPrint; }
            set { _YposEndPrint = value; }
        }

        /// <summary>
        /// Copies model coordinates into print coordinates. The text print position is not reset
        /// here; EnclosingPrintRectangle sets it later.
        /// </summary>
        public override void SetDefaultprintPos()
        {
            _XposPrint = _Xpos;
            _YposPrint = _Ypos;
            _XposEndPrint = _XposEnd;
            _YposEndPrint = _YposEnd;
        }

        /// <summary>
        /// The text anchor moves together with both ends, so a label placed earlier stays beside
        /// the cable.
        /// </summary>
        public override void PrintCoordinateMove(float xMovement, float yMovement)
        {
            _XposPrint += xMovement;
            _YposPrint += yMovement;
            _XposEndPrint += xMovement;
            _YposEndPrint += yMovement;
            _TextXPosPrint += xMovement;
            _TextYPosPrint += yMovement;
        }

        public PointF XYend
        {
            set
            {
                _XposEnd = value.X;
                _YposEnd = value.Y;
            }
            get { return new PointF(_XposEnd, _YposEnd); }
        }

        /// <summary>
        /// The path is built on first access and then reused. It is a short stem from the origin to
        /// y 0.5, followed by a triangle whose base runs along y 0.5 from x -1 to 1 and whose tip
        /// is at (0, 3), so at rotation 0 the arrow points toward positive y.
        /// </summary>
        public override GraphicsPath FebSymbol
        {
            get
            {
                if (_CableEndSymbol == null)
                {
                    _CableEndSymbol = new GraphicsPath();
                    _CableEndSymbol.FillMode = FillMode.Winding;
                    _CableEndSymbol.AddLine(0, 0, 0, 0.5f);
                    PointF[] q = new PointF[4] { new PointF(1, .5f), new PointF(0, 3f), new PointF(-1, .5f), new PointF(0, 0.5f) };
                    _CableEndSymbol.AddLines(q);
                }
                return _CableEndSymbol;
            }
        }
        /// <summary>
        /// The hit rectangle is at least 6 units thick. A vertical cable (equal x) is widened by
        /// shifting it left 3; any other cable is shifted up 3. Example: start (10, 20) and end
        /// (10, 80) give dx -3 and the rectangle (7, 20, 6, 60).
        /// </summary>
        public override RectangleF TrackingRect
        {
            get
            {
                float dx = 0, dy = 0;
                if (_Xpos == _XposEnd)
                {
                    dx = -3f;
                }
                else
                {
                    dy = -3f;
                }
                return new RectangleF(Math.Min(_Xpos, _XposEnd) + dx, Math.Min(_Ypos, _YposEnd) + dy, Math.Max(Math.Abs(_XposEnd - Xpos), 6), Math.Max(Math.Abs(_YposEnd - _Ypos), 6));
            }
        }

        /// <summary>
        /// At rotation 0 or 180 the measured string widths of the shown texts count as height: the
        /// result is the widest one plus 6, and Width returns 0 for these rotations. Other
        /// rotations give height 0. Text 4 is measured whenever _ShowText4 is set.
        /// </summary>
        public override float Height(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (_Rotation == 0 || _Rotation == 180)
            {
                float f1 = 0; float f2 = 0; float f3 = 0; float f4 = 0;
                if (_ShowText1) f1 = grf.MeasureString(((CircuitCable)_FebObj).ReferenceDesignation, fontPenBrush.GetFont()).Width;
                if (_ShowText2) f2 = grf.MeasureString(((CircuitCable)_FebObj).CableManufacturerAndId, fontPenBrush.GetFont()).Width;
                if (_ShowText3) f3 = grf.MeasureString(GetText3, fontPenBrush.GetFont()).Width;
                if (_ShowText4) f4 = grf.MeasureString(TextNumber4, fontPenBrush.GetFont()).Width;
                return Math.Max(f1, Math.Max(f2, Math.Max(f3, f4))) + 6f;
            }
            return 0f;
        }

        /// <summary>
        /// Mirror of Height: only rotations other than 0 and 180 give a width, which is the widest
        /// shown text plus 6.
        /// </summary>
        public override float Width(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (_Rotation == 0 || _Rotation == 180) return 0f;
            float f1 = 0; float f2 = 0; float f3 = 0; float f4 = 0;
            if (_ShowText1) f1 = grf.MeasureString(((CircuitCable)_FebObj).ReferenceDesignation, fontPenBrush.GetFont()).Width;
            if (_ShowText2) f2 = grf.MeasureString(((CircuitCable)_FebObj).CableManufacturerAndId, fontPenBrush.GetFont()).Width;
            if (_ShowText3) f3 = grf.MeasureString(GetText3, fontPenBrush.GetFont()).Width;
            if (_ShowText4) f4 = grf.MeasureString(TextNumber4, fontPenBrush.GetFont()).Width;
            return Math.Max(f1, Math.Max(f2, Math.Max(f3, f4))) + 6f;
        }

        /// <summary>
        /// Joins the cable length formatted with ToString(2), the metre unit, a resource label and
        /// the reference installation method for the laying configuration. It returns an empty
        /// string when the third text is hidden, so callers need not check _ShowText3.
        /// </summary>
        public string GetText3
        {
            get
            {
                return _ShowText3 ? ((CircuitCable) _FebObj).Length.ToString(2) + " m   " +
                                    FebGui.WinForms.FebText.GetRCString("IDS_UT06_KAB11") + ": " +
                                    SelteVel.IzObjectStatic.GetReferenceInstallationMethod(
                                        ((CircuitCable) _FebObj).LayingConfiguration)
                    : "";
            }
        }

        /// <summary>
        /// Each path is a clone because Transform changes a path in place and FebSymbol returns the
        /// cached one. The start symbol is rotated by _Rotation and the end symbol by _Rotation +
        /// 180, so the two point in opposite directions along the line. Rotation comes before the
        /// appended translation, so each symbol turns about its own origin.
        /// </summary>
        public override void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            var m1 = new Matrix();
            m1.Rotate(_Rotation, MatrixOrder.Append);
            m1.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            var p1 = (GraphicsPath)FebSymbol.Clone();
            p1.Transform(m1);
            grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), p1);
            grf.FillPath(fontPenBrush.GetBrush(false, false, _MarkedObject), p1);
            m1.Reset();
            m1.Rotate(_Rotation + 180, MatrixOrder.Append);
            m1.Translate(_XposEnd, _YposEnd, MatrixOrder.Append);
            p1 = (GraphicsPath)FebSymbol.Clone();
            p1.Transform(m1);
            grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), p1);
            grf.FillPath(fontPenBrush.GetBrush(false, false, _MarkedObject), p1);
            var p = fontPenBrush.GetPen(false, false, _MarkedObject);
            // A cable without CableBts is drawn dotted (1 on, 3 off). DashStyle is set back to
            // Solid afterwards so the pen is not left dashed for later drawing.
            if (((CircuitCable)FebObj).CableBts == null) p.DashPattern = new float[2] { 1f, 3f };
            grf.DrawLine(p, _Xpos, _Ypos, _XposEnd, _YposEnd);
            p.DashStyle = DashStyle.Solid;
        }

        /// <summary>
        /// At rotation 0 or 180 the label is anchored at the start x and 3 units above the end y;
        /// otherwise it is anchored 3 units right of the start x, at the end y.
        /// </summary>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (_Rotation == 0 || _Rotation == 180)
            {
                DrawString(grf, fontPenBrush, GetDrawingText(), _Xpos, _YposEnd - 3, StringAlignment.Near, StringAlignment.Far, true);
            }
            else
            {
                DrawString(grf, fontPenBrush, GetDrawingText(), _Xpos + 3, _YposEnd, StringAlignment.Near, StringAlignment.Far, false);
            }
        }

        /// <summary>
        /// Joins the shown texts with line breaks, adding a break only when something non-blank
        /// comes before it, so no empty first line appears. Text 2 is skipped when blank, and text
        /// 4 is used only when text 3 is hidden. Example: text 1 "W1", a blank text 2 and text 3
        /// shown give "W1", a newline, then GetText3.
        /// </summary>
        public override string GetDrawingText()
        {
            string s = "";
            if (_ShowText1)
            {
                s += ((CircuitCable)_FebObj).ReferenceDesignation;
            }
            if (_ShowText2)
            {
                if (!string.IsNullOrWhiteSpace(((CircuitCable)_FebObj).CableManufacturerAndId))
                {
                    if (!string.IsNullOrWhiteSpace(s)) s += Environment.NewLine;
                    s += ((CircuitCable)_FebObj).CableManufacturerAndId;
                }
            }
            if (_ShowText3)
            {
                if (!string.IsNullOrWhiteSpace(s)) s += Environment.NewLine;
                s += GetText3;
            }
            else
            {
                if (_ShowText4)
                {
                    if (!string.IsNullOrWhiteSpace(s)) s += Environment.NewLine;
                    s += TextNumber4;
                }
            }
            return s;
        }

        /// <summary>
        /// Stores the text print anchor and alignment as well as returning the bounds. At rotation
        /// 0 or 180, with XposPrint 100, YposPrint 20, YposEndPrint 80 and a measured text height
        /// of 12, the anchor becomes (100, 77) and the rectangle (88, 20, 15, 60), lying left of
        /// the line. Otherwise the anchor sits 3 right of the smaller x, and the rectangle spans
        /// the x range above the start y.
        /// </summary>
        public override System.Drawing.RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
        {
            var s = grf.MeasureString(GetDrawingText(), fontPenBrush.GetFont());
            if (_Rotation == 0 || _Rotation == 180)
            {
                _TextXPosPrint = _XposPrint;
                _TextYPosPrint = Math.Max(_YposPrint, _YposEndPrint) - 3;
                _TextAlignmentHorizontal = StringAlignment.Near;
                _TextAlignmentVertical = StringAlignment.Far;
                return new RectangleF(_XposPrint - s.Height, Math.Min(_YposPrint, _YposEndPrint), s.Height + 3f, Math.Abs(_YposPrint - _YposEndPrint));
            }
            _TextXPosPrint = Math.Min(_XposPrint, _XposEndPrint) + 3;
            _TextYPosPrint = _YposPrint;
            _TextAlignmentHorizontal = StringAlignment.Near;
            _TextAlignmentVertical = StringAlignment.Far;
            return new RectangleF(_TextXPosPrint, _YposPrint - s.Height, Math.Abs(_XposPrint - _XposEndPrint), s.Height + 3f);
        }
    }
}
