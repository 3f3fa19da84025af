/*
 * Draws an earth electrode as a stem ending in three bars of shrinking width. Its printed bounds
 * come from a copy of that path, rotated about the stem top and moved to the print position.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebEarthElectrode object.
		/// </summary>
	public class FebGraphicEarthElectrode : FebGraphicObject
	{
		public FebGraphicEarthElectrode(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 3f;
			_VerticalHeight = 5f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_EarthElectrodeSymbol == null)
				{
					_EarthElectrodeSymbol = new GraphicsPath();
					// The stem runs from y 0 to 3, then come bars 3, 2.2 and 1.4 wide at y 3, 4
					// and 5. This gives the 3 by 5 size set above.
					_EarthElectrodeSymbol.AddLine(0, 0, 0, 3f);
					_EarthElectrodeSymbol.StartFigure();
					_EarthElectrodeSymbol.AddLine(-1.5f, 3f, 1.5f, 3f);
					_EarthElectrodeSymbol.StartFigure();
					_EarthElectrodeSymbol.AddLine(-1.1f, 4f, 1.1f, 4f);
					_EarthElectrodeSymbol.StartFigure();
					_EarthElectrodeSymbol.AddLine(-0.7f, 5f, 0.7f, 5f);
				}
				return _EarthElectrodeSymbol;
			}
		}

		public override RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			Matrix trans = new Matrix();
			trans.Rotate(_Rotation);
			// At 90 degrees the point (0, 5) maps to (-5, 0), so the bounds span XposPrint-5 to
			// XposPrint across and YposPrint-1.5 to YposPrint+1.5 down.
			trans.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
			GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
			symbol.Transform(trans);
			return symbol.GetBounds();
		}
	}
}
