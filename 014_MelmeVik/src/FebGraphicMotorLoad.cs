/*
 * Draws a motor load as a circle with an "M" label, a terminal line and descriptive texts, the
 * fourth of which is the description. The body, terminal, letter and tracking paths are built once
 * and cached, and drawing goes through the base DrawSymbolWithText. EnclosingPrintRectangle joins
 * the bounds of the stem-and-circle shape to the text area, measured with the same arguments as
 * DrawText.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebMotorLoad object.
		/// </summary>
	public class FebGraphicMotorLoad : FebGraphicObject
	{
		public FebGraphicMotorLoad(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 6f;
			_VerticalHeight = 19f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_MotorSymbol == null)
				{
					_MotorSymbol = new GraphicsPath();
					// A circle of radius 3 centred on the origin.
					_MotorSymbol.AddEllipse(-3f, -3f, 6f, 6f);
				}
				return _MotorSymbol;
			}
		}

		public override GraphicsPath FebTerminalSymbol 
		{ 
			get 
			{
				if (_MotorTerminalSymbol == null)
				{
					_MotorTerminalSymbol = new GraphicsPath();
					// The terminal line runs from y 13 to 16, from the top of the tracking circle
					// to its centre.
					_MotorTerminalSymbol.AddLine(0, 13, 0, 16);
				}
				return _MotorTerminalSymbol;
			}
		}

		public override GraphicsPath FebLetterSymbol 
		{ 
			get 
			{
				if (_MotorLetterSymbol == null)
				{
					StringFormat format = new StringFormat();
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					_MotorLetterSymbol = new GraphicsPath();
					// The label is centred on the origin, the circle's centre, in regular style at
					// size 3.
					_MotorLetterSymbol.AddString("M", new FontFamily("Arial"), 0, 3, new PointF(0,0), format);
				}
				return _MotorLetterSymbol;
			}
		}

		protected override GraphicsPath FebTrackingSymbol 
		{ 
			get 
			{
				if (_FebTrackingSymbol == null)
				{
					_FebTrackingSymbol = new GraphicsPath();
					// A 13-unit stem is followed by the circle from y 13 to 19, for a total height
					// of 19 that matches _VerticalHeight.
					_FebTrackingSymbol.AddLine(0, 0, 0, 13);
					_FebTrackingSymbol.AddEllipse(-3f, 13f, 6f, 6f);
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
			InternalDrawText(grf, fontPenBrush, 4f, 4f, 0, 13f, StringAlignment.Far, StringAlignment.Near,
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
			// The shape turns about the stem top, then moves to the print position.
			trans.Rotate(_Rotation);
			trans.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
			// A fresh path is built here, so Transform changes no cached path.
			GraphicsPath symbol = new GraphicsPath();
			symbol.AddLine(0,0,0,13);
			// This path spans y 0 to 19, the same as the tracking path, so the printed bounds
			// come from this shape after rotation.
			symbol.AddEllipse(-3f, 13f, 6f, 6f);
			symbol.Transform(trans);
			RectangleF r = symbol.GetBounds();
			// Same offsets and alignments as DrawText.
			RectangleF txt = this.GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 4f, 4f, 0, 13f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
			return EnclosingSymbolUnionEnclosingText(r, txt);
		}
	}
}
