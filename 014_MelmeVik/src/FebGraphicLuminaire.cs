/*
 * Draws a luminaire as a long stem ending in a circle split by a diagonal cross, with descriptive
 * texts, the fourth of which is the description. EnclosingPrintRectangle rotates and moves a copy
 * of the path. It then joins those bounds to the text area, measured with the same arguments
 * DrawText uses.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebLuminaire object.
		/// </summary>
	public class FebGraphicLuminaire : FebGraphicObject
	{
		public FebGraphicLuminaire(FebObject febobj, FebGraphicRepresentation representationView) : base()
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
				if (_LuminaireSymbol == null)
				{
					_LuminaireSymbol = new GraphicsPath();
					// The stem runs from y 0 to 15. Four 90-degree pies starting at 45 degrees
					// fill the circle of radius 2 centred on (0, 17), and their edges form the
					// cross. The bottom at y 19 matches _VerticalHeight.
					_LuminaireSymbol.AddLine(0, 0, 0, 15f);
					_LuminaireSymbol.StartFigure();
					_LuminaireSymbol.AddPie(-2f, 15f, 4f, 4f, 45f, 90f);
					_LuminaireSymbol.StartFigure();
					_LuminaireSymbol.AddPie(-2f, 15f, 4f, 4f, 135f, 90f);
					_LuminaireSymbol.StartFigure();
					_LuminaireSymbol.AddPie(-2f, 15f, 4f, 4f, 225f, 90f);
					_LuminaireSymbol.StartFigure();
					_LuminaireSymbol.AddPie(-2f, 15f, 4f, 4f, 315f, 90f);
				}
				return _LuminaireSymbol;
			}
		}

		public override void DrawText(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush) 
		{
			InternalDrawText(grf, fontPenBrush, 3f, 3f, 0, 19f, StringAlignment.Far, StringAlignment.Near,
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
			GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
			symbol.Transform(trans);
			RectangleF r = symbol.GetBounds();
			// These arguments match DrawText, so the measured text box lines up with the drawn
			// text.
			RectangleF txt = this.GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3f, 3f, 0, 19f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
			return EnclosingSymbolUnionEnclosingText(r, txt);
		}
	}
}
