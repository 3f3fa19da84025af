/*
 * Draws a spare circuit as a plain 10-unit line with descriptive texts, the fourth of which is the
 * description. Its tracking path is a 6 by 10 rectangle around that line. EnclosingPrintRectangle
 * takes its symbol bounds from that wider rectangle, not the line, and joins them to the text area
 * measured as DrawText places it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebCircuit object.
		/// </summary>
	public class FebGraphicSpareCircuit : FebGraphicObject
	{
		public FebGraphicSpareCircuit(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 1f;
			_VerticalHeight = 10f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_SpareCircuitSymbol == null)
				{
					_SpareCircuitSymbol = new GraphicsPath();
					_SpareCircuitSymbol.AddLine(0, 0, 0, 10f);
				}
				return _SpareCircuitSymbol;
			}
		}

		protected override GraphicsPath FebTrackingSymbol 
		{ 
			get 
			{
				if (_FebTrackingSymbol == null)
				{
					_FebTrackingSymbol = new GraphicsPath();
					// The rectangle spans x -3 to 3 and y 0 to 10, so it is wider than the 1-unit
					// width set above.
					_FebTrackingSymbol.AddRectangle(new RectangleF(-3f, 0, 6f, 10f));
				}
				return _FebTrackingSymbol;
			}
		}

		public override void DrawText(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush) 
		{
			InternalDrawText(grf, fontPenBrush, 1f, 1f, 0, 10f, StringAlignment.Far, StringAlignment.Near,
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
			trans.Rotate(_Rotation);
			trans.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
			// At rotation 0 this gives XposPrint-3 to XposPrint+3 across and YposPrint to
			// YposPrint+10 down. The clone keeps the cached tracking path unchanged.
			GraphicsPath symbol = (GraphicsPath)FebTrackingSymbol.Clone();
			symbol.Transform(trans);
			RectangleF r = symbol.GetBounds();
			RectangleF txt = this.GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 1f, 1f, 0, 10f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
			return EnclosingSymbolUnionEnclosingText(r, txt);
		}
	}
}
