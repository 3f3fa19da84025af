/*
 * Paints log-log curve plots onto one Graphics and answers lookups on them. Draw stores the
 * dimensions and curves, derives the plot rectangle from the clip bounds minus fixed margins, and
 * paints the grid, clipped curves and legend. Every other public method works from that stored
 * state, so Draw must run first. PlaceTxtBoxes also uses the plot rectangle to lay out the input
 * row and the readout area. The lookup methods repaint through Draw, which erases older marks, and
 * then overlay a dashed line and one labelled dot per curve branch. The cursor readout only
 * repaints its own strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;

namespace FebGui.Graphs
{
    /// <summary>
    /// Plots curves on log-log axes for FebCurvePanel: current (or the first quantity) to the right,
    /// time (or the second) upwards, each axis starting at the lower bound of GraphDimensions and
    /// spanning its decades. The row under the plot holds the two lookup boxes and a readout of the
    /// cursor position; a lookup marks the curves' values on the plot; the legend sits in the top
    /// right corner.
    /// </summary>
    public class CurveDrawer
    {
        /// <summary>
        /// The left margin holds the time labels. The bottom margin holds the current labels at +3,
        /// the axis title at +16 and the lookup row at +32.
        /// </summary>
        private const int MarginLeft = 52;
        private const int MarginRight = 12;
        private const int MarginTop = 20;
        private const int MarginBottom = 58;
        /// <summary>
        /// Row height of the legend and of the readout strip.
        /// </summary>
        private const int LineHeight = 13;

        private readonly Graphics _g;
        private readonly Font _font = new Font("Arial", 8);
        private GraphDimensions _dim;
        private Curve[] _curves = new Curve[0];
        private Rectangle _plot;
        /// <summary>
        /// Where cursor and lookup text is printed. It stays empty (at 0,0) until PlaceTxtBoxes or
        /// Draw sets it.
        /// </summary>
        private Rectangle _readout;
        private Color _background = Color.White;

        public CurveDrawer(Graphics g)
        {
            _g = g;
        }

        private bool CanPlot
        {
            // Both lower bounds must be positive because they go through Log10. Both decade counts
            // must be positive because they divide in XToPixel and YToPixel. A window too small
            // for the margins gives an empty plot rectangle.
            get { return _dim != null && _dim.xLower > 0 && _dim.yLower > 0 && _dim.xDecades > 0 && _dim.yDecades > 0 && _plot.Width > 0 && _plot.Height > 0; }
        }

        /// <summary>
        /// Draws the grid, the curves and the legend. Null curves are skipped; with no dimensions
        /// only the background is drawn.
        /// </summary>
        public void Draw(GraphDimensions dim, Curve[] curves)
        {
            _dim = dim;
            _curves = curves ?? new Curve[0];
            Rectangle bounds = Rectangle.Round(_g.VisibleClipBounds);
            // Example: 500×400 clip bounds at 0,0 give a plot from (52,20) to (488,342).
            _plot = Rectangle.FromLTRB(bounds.Left + MarginLeft, bounds.Top + MarginTop, bounds.Right - MarginRight, bounds.Bottom - MarginBottom);

            using (Brush background = new SolidBrush(_background))
                _g.FillRectangle(background, bounds);
            if (!CanPlot)
                return;

            DrawGrid();
            // Parts of curves outside the axes are cut off here. The clip is reset before the
            // legend, which sits inside the plot anyway.
            _g.SetClip(_plot);
            _g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Curve curve in _curves)
            {
                // Null entries and other curve types match neither test and are skipped.
                if (curve is FilledCurve)
                    DrawFilledCurve((FilledCurve)curve);
                else if (curve is SingleCurve)
                    DrawSingleCurve((SingleCurve)curve);
            }
            _g.SmoothingMode = SmoothingMode.Default;
            _g.ResetClip();
            DrawLegend();
            // An unplaced readout is an empty rectangle at x 0, left of the plot. It then gets a
            // full-width strip in the lookup row.
            if (_readout.Left < _plot.Left)
                _readout = new Rectangle(_plot.Left, _plot.Bottom + 32, _plot.Width, LineHeight + 4);
        }

        /// <summary>
        /// Puts the two lookup boxes with their labels in a row under the plot.
        /// </summary>
        public void PlaceTxtBoxes(FebEdit txtXinput, FebEdit txtYinput, Label lblXinput, Label lblYinput)
        {
            string xName, xUnit, yName, yUnit;
            AxisNames(out xName, out xUnit, out yName, out yUnit);
            // The label texts are set first, because each control below is placed from the right
            // edge of the one before it.
            lblXinput.Text = xName + " [" + xUnit + "]";
            lblYinput.Text = yName + " [" + yUnit + "]";

            int top = _plot.Bottom + 32;
            lblXinput.Location = new Point(_plot.Left, top);
            txtXinput.Location = new Point(lblXinput.Right + 2, top);
            lblYinput.Location = new Point(txtXinput.Right + 16, top);
            txtYinput.Location = new Point(lblYinput.Right + 2, top);
            // The readout gets what is left of the row up to the plot's right edge. Example: plot
            // right 600 and the time box ending at 450 give x 466 and width 134. With no room the
            // width is 0 and PrintReadout draws nothing.
            _readout = new Rectangle(txtYinput.Right + 16, top + 2, Math.Max(0, _plot.Right - txtYinput.Right - 16), LineHeight + 4);
        }

        /// <summary>
        /// Looks the curves up at the current of a pixel column of the panel.
        /// </summary>
        public void PrintFunctionYcoordinates(int xPixel)
        {
            // Columns in the margins are ignored. Inside the plot the column becomes a current by
            // inverting XToPixel.
            if (CanPlot && xPixel >= _plot.Left && xPixel <= _plot.Right)
                PrintFunctionYcoordinates((float)PixelToX(xPixel));
        }

        /// <summary>
        /// Marks where each curve passes current x, with the time beside the mark.
        /// </summary>
        public void PrintFunctionYcoordinates(float x)
        {
            if (!CanPlot || x <= 0)
                return;
            string xName, xUnit, yName, yUnit;
            AxisNames(out xName, out xUnit, out yName, out yUnit);
            // Repainting the whole plot removes the marks and line of the previous lookup before
            // the new ones are drawn.
            Draw(_dim, _curves);
            using (Pen line = new Pen(Color.DimGray) { DashStyle = DashStyle.Dash })
                _g.DrawLine(line, XToPixel(x), _plot.Top, XToPixel(x), _plot.Bottom);
            // The lookup finds the time at current x on each curve branch, and the point builder
            // places the mark at that (x, time).
            MarkCurves(points => ValueAt(points, x, true), y => new CurvePoint(x, (float)y), yName, yUnit);
            PrintReadout(xName + " = " + FormatValue(x) + " " + xUnit);
        }

        /// <summary>
        /// Looks the curves up at the time of a pixel row of the panel.
        /// </summary>
        public void PrintFunctionXcoordinates(int yPixel)
        {
            if (CanPlot && yPixel >= _plot.Top && yPixel <= _plot.Bottom)
                PrintFunctionXcoordinates((float)PixelToY(yPixel));
        }

        /// <summary>
        /// Marks where each curve passes time y, with the current beside the mark.
        /// </summary>
        public void PrintFunctionXcoordinates(float y)
        {
            if (!CanPlot || y <= 0)
                return;
            string xName, xUnit, yName, yUnit;
            AxisNames(out xName, out xUnit, out yName, out yUnit);
            Draw(_dim, _curves);
            using (Pen line = new Pen(Color.DimGray) { DashStyle = DashStyle.Dash })
                _g.DrawLine(line, _plot.Left, YToPixel(y), _plot.Right, YToPixel(y));
            // This is the mirror of the current lookup: it finds the current at time y on each
            // branch and marks (current, y).
            MarkCurves(points => ValueAt(points, y, false), x => new CurvePoint((float)x, y), xName, xUnit);
            PrintReadout(yName + " = " + FormatValue(y) + " " + yUnit);
        }

        /// <summary>
        /// Shows the axis values under the cursor in the readout under the plot.
        /// </summary>
        public void PrintXYcoordinates(int xPixel, int yPixel)
        {
            // Only points inside the plot are printed. The stored curves are not redrawn, so this
            // is cheap enough to run on every mouse move.
            if (!CanPlot || !_plot.Contains(xPixel, yPixel))
                return;
            string xName, xUnit, yName, yUnit;
            AxisNames(out xName, out xUnit, out yName, out yUnit);
            PrintReadout(xName + " = " + FormatValue(PixelToX(xPixel)) + " " + xUnit + "    " + yName + " = " + FormatValue(PixelToY(yPixel)) + " " + yUnit);
        }

        private void MarkCurves(Func<List<CurvePoint>, double?> lookup, Func<double, CurvePoint> point, string name, string unit)
        {
            _g.SetClip(_plot);
            foreach (Curve curve in _curves)
            {
                List<List<CurvePoint>> parts = new List<List<CurvePoint>>();
                // A filled curve gives two branches, its upper and lower boundary, so it can get
                // two marks. A branch that never reaches the value gets none.
                if (curve is FilledCurve)
                {
                    parts.Add(((FilledCurve)curve).UpperCurve);
                    parts.Add(((FilledCurve)curve).LowerCurve);
                }
                else if (curve is SingleCurve)
                {
                    parts.Add(((SingleCurve)curve).Curve);
                }
                foreach (List<CurvePoint> points in parts)
                {
                    double? value = points == null ? null : lookup(points);
                    if (!value.HasValue)
                        continue;
                    PointF p = ToPixel(point(value.Value));
                    string text = name + " = " + FormatValue(value.Value) + " " + unit;
                    SizeF size = _g.MeasureString(text, _font);
                    using (Brush brush = new SolidBrush(curve.CurveColor))
                    {
                        _g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                        // The white box under the label keeps the grid lines from running through
                        // the text. It sits to the upper right of the dot.
                        _g.FillRectangle(Brushes.White, p.X + 5, p.Y - size.Height - 2, size.Width, size.Height);
                        _g.DrawString(text, _font, brush, p.X + 5, p.Y - size.Height - 2);
                    }
                }
            }
            _g.ResetClip();
        }

        /// <summary>
        /// Interpolates on the log-log axes along the first segment that spans the given value.
        /// With byX the value is a current and the time is returned, otherwise the reverse.
        /// </summary>
        private static double? ValueAt(List<CurvePoint> points, double value, bool byX)
        {
            // Works in log10 space, so a straight segment on the plot interpolates exactly as
            // drawn. Example: points (10, 100) and (100, 1) looked up at current 31.62 give v 1.5
            // between a 1 and b 2, share 0.5, and time 10^(2 + 0.5·(0 − 2)) = 10.
            double v = Math.Log10(value);
            for (int i = 0; i + 1 < points.Count; i++)
            {
                double a = Math.Log10(byX ? points[i].X : points[i].Y);
                double b = Math.Log10(byX ? points[i + 1].X : points[i + 1].Y);
                if (v < Math.Min(a, b) || v > Math.Max(a, b))
                    continue;
                double fa = Math.Log10(byX ? points[i].Y : points[i].X);
                double fb = Math.Log10(byX ? points[i + 1].Y : points[i + 1].X);
                // A segment with equal ends on the lookup axis would divide by zero. Its first
                // point's value is returned instead.
                double share = a == b ? 0 : (v - a) / (b - a);
                // Only the first spanning segment in list order counts, so a branch that passes
                // the value twice reports its earlier crossing.
                return Math.Pow(10, fa + share * (fb - fa));
            }
            return null;
        }

        private void DrawGrid()
        {
            using (Pen minor = new Pen(Color.FromArgb(225, 225, 225)))
            using (Pen major = new Pen(Color.FromArgb(160, 160, 160)))
            using (Brush text = new SolidBrush(Color.Black))
            {
                for (int d = 0; d <= _dim.xDecades; d++)
                {
                    double decade = _dim.xLower * Math.Pow(10, d);
                    // Each full decade gets lines at 1× to 9× its start, with a dark line at 1×.
                    // The top decade boundary gets only its single dark line. Example: xLower 0.1
                    // and 3 decades give dark lines at 0.1, 1, 10 and 100, with light lines at 0.2
                    // to 0.9, 2 to 9 and 20 to 90.
                    for (int m = 1; m <= (d < _dim.xDecades ? 9 : 1); m++)
                    {
                        float px = XToPixel(decade * m);
                        _g.DrawLine(m == 1 ? major : minor, px, _plot.Top, px, _plot.Bottom);
                    }
                    string label = FormatValue(decade);
                    SizeF size = _g.MeasureString(label, _font);
                    // Decade labels are centred under their dark lines.
                    _g.DrawString(label, _font, text, XToPixel(decade) - size.Width / 2, _plot.Bottom + 3);
                }
                for (int d = 0; d <= _dim.yDecades; d++)
                {
                    double decade = _dim.yLower * Math.Pow(10, d);
                    for (int m = 1; m <= (d < _dim.yDecades ? 9 : 1); m++)
                    {
                        float py = YToPixel(decade * m);
                        _g.DrawLine(m == 1 ? major : minor, _plot.Left, py, _plot.Right, py);
                    }
                    string label = FormatValue(decade);
                    SizeF size = _g.MeasureString(label, _font);
                    // Time labels are right-aligned 3 px left of the plot and centred on their
                    // line.
                    _g.DrawString(label, _font, text, _plot.Left - size.Width - 3, YToPixel(decade) - size.Height / 2);
                }
                _g.DrawRectangle(Pens.Black, _plot);

                string xName, xUnit, yName, yUnit;
                AxisNames(out xName, out xUnit, out yName, out yUnit);
                string xTitle = xName + " [" + xUnit + "]";
                _g.DrawString(xTitle, _font, text, _plot.Right - _g.MeasureString(xTitle, _font).Width, _plot.Bottom + 16);
                // The time title goes in the top margin at the left edge of the bounds, because
                // the left margin is taken up by labels.
                _g.DrawString(yName + " [" + yUnit + "]", _font, text, 2, _plot.Top - MarginTop + 3);
            }
        }

        private void DrawSingleCurve(SingleCurve curve)
        {
            if (curve.Curve == null)
                return;
            using (Pen pen = new Pen(curve.CurveColor, 2))
                DrawPolyline(pen, curve.Curve);
            if (curve.ShowDots)
                DrawDots(curve, curve.Curve, curve.ActiveDotIndex);
        }

        /// <summary>
        /// The band between the upper and the lower curve is filled; the rated current is marked
        /// with a dashed line and the conductors' withstand (I²t = k²S², up to the time given by
        /// TimeEffectConductorCurve) in the conductors' colours.
        /// </summary>
        private void DrawFilledCurve(FilledCurve curve)
        {
            List<CurvePoint> upper = curve.UpperCurve ?? new List<CurvePoint>();
            List<CurvePoint> lower = curve.LowerCurve ?? new List<CurvePoint>();
            List<PointF> band = new List<PointF>();
            // The polygon runs along the upper curve and back along the lower curve in reverse, so
            // its outline goes round the band without crossing itself.
            foreach (CurvePoint p in upper)
                band.Add(ToPixel(p));
            for (int i = lower.Count - 1; i >= 0; i--)
                band.Add(ToPixel(lower[i]));
            if (band.Count >= 3)
            {
                // Alpha 70 lets the grid and other curves show through the band.
                using (Brush fill = new SolidBrush(Color.FromArgb(70, curve.CurveColor)))
                    _g.FillPolygon(fill, band.ToArray());
            }
            using (Pen pen = new Pen(curve.CurveColor, 2))
            {
                DrawPolyline(pen, upper);
                DrawPolyline(pen, lower);
            }
            if (curve.ShowDots)
            {
                DrawDots(curve, upper, curve.ActiveUpperDotIndex);
                DrawDots(curve, lower, curve.ActiveLowerDotIndex);
            }

            if (curve.RatedIn > 0)
            {
                using (Pen pen = new Pen(curve.CurveColor, 1) { DashStyle = DashStyle.Dash })
                {
                    float px = XToPixel(curve.RatedIn);
                    _g.DrawLine(pen, px, _plot.Top, px, _plot.Bottom);
                }
            }
            DrawConductor(curve.LineConductor, curve.LineConductorColors, curve.TimeEffectConductorCurve);
            DrawConductor(curve.PEConductor, curve.PEConductorColors, curve.TimeEffectConductorCurve);
        }

        /// <summary>
        /// Draws I = sqrt(k²S² / t) up to 10^logTimeLimit seconds, within the axes, in stripes of
        /// the given colours.
        /// </summary>
        private void DrawConductor(float k2s2, List<Color> colors, float logTimeLimit)
        {
            if (k2s2 <= 0 || colors == null || colors.Count == 0)
                return;
            double xMax = _dim.xLower * Math.Pow(10, _dim.xDecades);
            double yMax = _dim.yLower * Math.Pow(10, _dim.yDecades);
            // On I = sqrt(k²S²/t) the current falls as time grows. The lowest time is where the
            // current leaves the right edge, k²S²/xMax², but not below the axis. The highest time
            // is the smallest of the time limit, the top of the axis and where the current reaches
            // xLower. Example: k²S² 1e6, currents 1 to 1e4, times 0.01 to 1000 and a log limit of
            // 1 give t from 0.01 to 10, with currents from 1e4 down to about 316.
            double tLow = Math.Max(_dim.yLower, k2s2 / (xMax * xMax));
            double tHigh = Math.Min(Math.Min(Math.Pow(10, logTimeLimit), yMax), k2s2 / ((double)_dim.xLower * _dim.xLower));
            if (tHigh <= tLow)
                return;
            List<PointF> pixels = new List<PointF>();
            for (int i = 0; i <= 40; i++)
            {
                // 41 points spaced evenly in log time, so they are spaced evenly along the plotted
                // line.
                double t = tLow * Math.Pow(tHigh / tLow, i / 40.0);
                pixels.Add(new PointF(XToPixel(Math.Sqrt(k2s2 / t)), YToPixel(t)));
            }

            const float stripe = 6;
            Pen[] pens = new Pen[colors.Count];
            for (int c = 0; c < pens.Length; c++)
                pens[c] = new Pen(colors[c], 3);
            int colour = 0;
            // The line is walked by pixel length, changing colour every 6 px. The unused part of a
            // stripe carries over to the next segment, so stripes run on across joins. A
            // zero-length segment skips the inner loop and is never divided by.
            float left = stripe;
            for (int i = 0; i + 1 < pixels.Count; i++)
            {
                PointF a = pixels[i], b = pixels[i + 1];
                float length = (float)Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
                for (float pos = 0; pos < length;)
                {
                    float step = Math.Min(left, length - pos);
                    _g.DrawLine(pens[colour], a.X + (b.X - a.X) * pos / length, a.Y + (b.Y - a.Y) * pos / length,
                        a.X + (b.X - a.X) * (pos + step) / length, a.Y + (b.Y - a.Y) * (pos + step) / length);
                    pos += step;
                    left -= step;
                    if (left <= 0)
                    {
                        colour = (colour + 1) % pens.Length;
                        left = stripe;
                    }
                }
            }
            foreach (Pen pen in pens)
                pen.Dispose();
        }

        private void DrawDots(Curve curve, List<CurvePoint> points, int activeIndex)
        {
            using (Brush dot = new SolidBrush(curve.DotColor))
            using (Brush active = new SolidBrush(curve.ActiveDotColor))
            {
                for (int i = 0; i < points.Count; i++)
                {
                    PointF p = ToPixel(points[i]);
                    // The active dot is drawn larger and in its own colour. An index that matches
                    // no point highlights nothing.
                    float r = i == activeIndex ? 4 : 2.5f;
                    _g.FillEllipse(i == activeIndex ? active : dot, p.X - r, p.Y - r, 2 * r, 2 * r);
                }
            }
        }

        private void DrawPolyline(Pen pen, List<CurvePoint> points)
        {
            // DrawLines needs at least two points, so shorter lists draw nothing.
            if (points.Count < 2)
                return;
            PointF[] pixels = new PointF[points.Count];
            for (int i = 0; i < points.Count; i++)
                pixels[i] = ToPixel(points[i]);
            _g.DrawLines(pen, pixels);
        }

        private void DrawLegend()
        {
            List<Curve> named = new List<Curve>();
            float width = 0;
            foreach (Curve curve in _curves)
            {
                // Only curves with a name get a legend row. The box is as wide as the longest name
                // plus room for the colour swatch.
                if (curve == null || string.IsNullOrEmpty(curve.Name))
                    continue;
                named.Add(curve);
                width = Math.Max(width, _g.MeasureString(curve.Name, _font).Width);
            }
            if (named.Count == 0)
                return;
            // The box sits in the plot's top right corner, 4 px in from the top and right edges.
            RectangleF box = new RectangleF(_plot.Right - width - 28, _plot.Top + 4, width + 24, named.Count * LineHeight + 4);
            // Alpha 230 keeps the legend readable over the grid while the grid still shows
            // faintly.
            using (Brush background = new SolidBrush(Color.FromArgb(230, _background)))
                _g.FillRectangle(background, box);
            _g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
            for (int i = 0; i < named.Count; i++)
            {
                float y = box.Y + 2 + i * LineHeight;
                using (Brush swatch = new SolidBrush(named[i].CurveColor))
                    _g.FillRectangle(swatch, box.X + 4, y + 3, 12, 7);
                _g.DrawString(named[i].Name, _font, Brushes.Black, box.X + 20, y);
            }
        }

        private void PrintReadout(string text)
        {
            if (_readout.Width <= 0)
                return;
            // The strip is cleared first, because the readout is rewritten without a full repaint
            // and old text would show through.
            using (Brush background = new SolidBrush(_background))
                _g.FillRectangle(background, _readout);
            _g.DrawString(text, _font, Brushes.Black, _readout.X, _readout.Y + 1);
        }

        private void AxisNames(out string xName, out string xUnit, out string yName, out string yUnit)
        {
            // The first non-null curve decides the axis names. With no curves the default
            // current/time naming in amps and seconds is used.
            CurveType type = CurveType.TrippingCurveInAmps;
            foreach (Curve curve in _curves)
            {
                if (curve != null)
                {
                    type = curve.Type;
                    break;
                }
            }
            switch (type)
            {
                case CurveType.TrippingCurve:
                    xName = "I"; xUnit = "x In"; yName = "t"; yUnit = "s";
                    break;
                case CurveType.LetThroughCurrent:
                    xName = "Ik"; xUnit = "kA"; yName = "Ip"; yUnit = "kA";
                    break;
                case CurveType.LetThroughEnergy:
                case CurveType.BreakingMeltingEnergy:
                    xName = "Ik"; xUnit = "kA"; yName = "I²t"; yUnit = "A²s";
                    break;
                default:
                    xName = "I"; xUnit = "A"; yName = "t"; yUnit = "s";
                    break;
            }
        }

        /// <summary>
        /// At least three significant digits, without exponent or trailing zeros: 12345 gives
        /// "12345", 0.001234 gives "0.00123", 10 gives "10".
        /// </summary>
        private static string FormatValue(double value)
        {
            // Keeps three significant digits. Example: 3.14159 has floor(log10) 0, so 2 decimals
            // give "3.14". The count is capped at 15 because Math.Round does not accept more
            // digits.
            int decimals = Math.Max(0, 2 - (int)Math.Floor(Math.Log10(value)));
            return Math.Round(value, Math.Min(decimals, 15)).ToString("0.###############");
        }

        private PointF ToPixel(CurvePoint point)
        {
            return new PointF(XToPixel(point.X), YToPixel(point.Y));
        }

        /// <summary>
        /// Values far outside the axes are held within a wide band, so GDI+ never gets coordinates
        /// it cannot draw.
        /// </summary>
        private float XToPixel(double x)
        {
            // Share 0 is the lower bound and share 1 is the top of the last decade. Example:
            // xLower 1, 4 decades, plot left 52 and width 400 put current 100 at share 0.5, which
            // is pixel 252.
            double share = (Math.Log10(x) - Math.Log10(_dim.xLower)) / _dim.xDecades;
            return (float)Math.Max(-1e5, Math.Min(1e5, _plot.Left + share * _plot.Width));
        }

        private float YToPixel(double y)
        {
            double share = (Math.Log10(y) - Math.Log10(_dim.yLower)) / _dim.yDecades;
            // Screen y grows downwards, so time is measured up from the plot's bottom edge.
            return (float)Math.Max(-1e5, Math.Min(1e5, _plot.Bottom - share * _plot.Height));
        }

        private double PixelToX(int xPixel)
        {
            // This is the inverse of XToPixel. In the example above, pixel 252 gives
            // 1·10^(200/400·4) = 100.
            return _dim.xLower * Math.Pow(10, (double)(xPixel - _plot.Left) / _plot.Width * _dim.xDecades);
        }

        private double PixelToY(int yPixel)
        {
            return _dim.yLower * Math.Pow(10, (double)(_plot.Bottom - yPixel) / _plot.Height * _dim.yDecades);
        }
    }
}
