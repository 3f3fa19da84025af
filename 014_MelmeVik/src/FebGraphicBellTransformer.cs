/*
 * Draws a transformer symbol as a cached vector path between two short leads, moved to the
 * object's position but never rotated, and reports its printed bounds. DrawSymbol and
 * EnclosingPrintRectangle each clone the path and shift it by the same offsets. Rotation only
 * chooses between a vertical layout for 0 or 180 and a horizontal layout for any other value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebCircuitTransformer object.
		/// </summary>
	public class FebGraphicBellTransformer : FebGraphicObject
	{
		public FebGraphicBellTransformer(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 12f;
			_VerticalHeight = 12f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_BellTransformerSymbol == null)
				{
					// Local shape: an 8 by 8 box from x -4 to 4 and y 0 to 8, holding a
					// half-circle arc closed by a line at y 2.2, two feet down to y 3.4, two
					// overlapping circles and a stub out of each side at y 5.8. Each StartFigure
					// stops the next piece from being joined to the last.
					_BellTransformerSymbol = new GraphicsPath();
					_BellTransformerSymbol.AddRectangle(new RectangleF(-4, 0f, 8f, 8f));
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddArc(-1.2f, 1f, 2.4f, 2.4f, 180, 180);
					_BellTransformerSymbol.AddLine(-1.2f, 2.2f, 1.2f, 2.2f);
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddLine(-0.65f, 2.2f, -0.65f, 3.4f);
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddLine(0.65f, 2.2f, 0.65f, 3.4f);
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddEllipse(-1.9f, 4.6f, 2.4f, 2.4f);
					_BellTransformerSymbol.AddEllipse(-0.5f, 4.6f, 2.4f, 2.4f);
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddLine(-2.9f, 5.8f, -1.9f, 5.8f);
					_BellTransformerSymbol.StartFigure();
					_BellTransformerSymbol.AddLine(1.9f, 5.8f, 2.9f, 5.8f);
				}
				return _BellTransformerSymbol;
			}
		}

		public override void DrawSymbol(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			if (_Rotation==0f || _Rotation==180f)
			{
				// Leads run from Ypos to Ypos+2 and from Ypos+10 to Ypos+12. Shifting the path
				// down by 2 puts the box from Ypos+2 to Ypos+10, between the leads.
				grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos, Ypos, Xpos, Ypos+2);
				grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos, Ypos+10, Xpos, Ypos+12);
				Matrix trans = new Matrix();
				trans.Translate(_Xpos, _Ypos+2f , MatrixOrder.Append);
				// Transform changes a path in place, so the shared cached symbol is cloned first.
				GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
				symbol.Transform(trans);
				grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), symbol);
			}
			else
			{
				// The shift of (6, -5) puts the upright box at x Xpos+2 to Xpos+10 and y Ypos-5 to
				// Ypos+3.
				grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos, Ypos, Xpos+2, Ypos);
				grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+10, Ypos, Xpos+12, Ypos);
				Matrix trans = new Matrix();
				trans.Translate(_Xpos+6f, _Ypos-5f, MatrixOrder.Append);
				GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
				symbol.Transform(trans);
				grf.DrawPath(fontPenBrush.GetPen(false, false, _MarkedObject), symbol);
			}
		}

		public override RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			Matrix trans = new Matrix();
			// These bounds follow the shifted layout and leads that DrawSymbol draws.
			RectangleF leads;
			if (_Rotation==0f || _Rotation==180f)
			{
				trans.Translate(_XposPrint, _YposPrint+2f, MatrixOrder.Append);
				// Union takes the outer edges of both rectangles, so this zero-width rectangle
				// still stretches the result over the 12-unit lead span.
				leads = new RectangleF(_XposPrint, _YposPrint, 0f, 12f);
			}
			else
			{
				trans.Translate(_XposPrint+6f, _YposPrint-5f, MatrixOrder.Append);
				leads = new RectangleF(_XposPrint, _YposPrint, 12f, 0f);
			}
			GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
			symbol.Transform(trans);
			return RectangleF.Union(symbol.GetBounds(), leads);

		}
	}
}
