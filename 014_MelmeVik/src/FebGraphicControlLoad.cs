/*
 * Draws a control load as a 7 by 7 square with a "Ctrl" label, a terminal line and descriptive
 * texts, the fourth of which is the description. The paths are built once and cached, and drawing
 * goes through the base DrawSymbolWithText. DrawText and EnclosingPrintRectangle pass identical
 * offsets and alignments, so the printed text box matches the drawn text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebControlLoad object.
		/// </summary>
	public class FebGraphicControlLoad : FebGraphicObject
	{
		public FebGraphicControlLoad(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 7f;
			_VerticalHeight = 19f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_ControlCircuitSymbol == null)
				{
					_ControlCircuitSymbol = new GraphicsPath();
					// The square is centred on the origin and spans -3.5 to 3.5 on both axes.
					_ControlCircuitSymbol.AddRectangle(new RectangleF(-3.5f, -3.5f, 7f, 7f));
				}
				return _ControlCircuitSymbol;
			}
		}

		public override GraphicsPath FebTerminalSymbol 
		{ 
			get 
			{
				if (_ControlCircuitTerminalSymbol == null)
				{
					_ControlCircuitTerminalSymbol = new GraphicsPath();
					// The terminal line runs from y 12 to 15.5 in local coordinates.
					_ControlCircuitTerminalSymbol.AddLine(0, 12, 0, 15.5f);
				}
				return _ControlCircuitTerminalSymbol;
			}
		}

		public override GraphicsPath FebLetterSymbol 
		{ 
			get 
			{
				if (_ControlCircuitLetterSymbol == null)
				{
					StringFormat format = new StringFormat();
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					_ControlCircuitLetterSymbol = new GraphicsPath();
					// The label is centred on the origin, the square's centre, in regular style at
					// size 3.
					_ControlCircuitLetterSymbol.AddString("Ctrl", new FontFamily("Arial"), 0, 3, new PointF(0,0), format);
				}
				return _ControlCircuitLetterSymbol;
			}
		}

		protected override GraphicsPath FebTrackingSymbol 
		{ 
			get 
			{
				if (_FebTrackingSymbol == null)
				{
					_FebTrackingSymbol = new GraphicsPath();
					// A 12-unit line is followed by the square from y 12 to 19; the total height
					// of 19 equals _VerticalHeight.
					_FebTrackingSymbol.AddLine(0, 0, 0, 12);
					_FebTrackingSymbol.AddRectangle(new RectangleF(-3.5f, 12f, 7f, 7f));
				}
				return _FebTrackingSymbol;
			}
		}

		public override void DrawSymbol(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			base.DrawSymbolWithText(grf, fontPenBrush);
		}

		public override void DrawText(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush) 
		{
			InternalDrawText(grf, fontPenBrush, 4.5f, 4.5f, 0, 12f, StringAlignment.Far, StringAlignment.Near,
										StringAlignment.Near, StringAlignment.Far);
		}

		public override string TextString4 
		{ 
			get
			{
				return _FebObj.Description;
			}
		}

		public override RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			Matrix trans = new Matrix();
			// Rotate comes first and Translate is appended, so the square turns about its own
			// centre before moving to the print position.
			trans.Rotate(_Rotation);
			trans.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
			// The path is cloned so that Transform leaves the cached symbol unchanged.
			GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
			symbol.Transform(trans);
			RectangleF r = symbol.GetBounds();
			// Same offsets and alignments as DrawText.
			RectangleF txt = this.GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 4.5f, 4.5f, 0, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
			return EnclosingSymbolUnionEnclosingText(r, txt);
		}
	}
}
