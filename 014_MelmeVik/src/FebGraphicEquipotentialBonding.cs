/*
 * Draws an equipotential bonding symbol, a stem ending in a downward-pointing triangle. Its
 * printed bounds come from a copy of that path, rotated and moved to the print position.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebEquipotentialBonding object.
		/// </summary>
	public class FebGraphicEquipotentialBonding : FebGraphicObject
	{
		public FebGraphicEquipotentialBonding(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 3f;
			_VerticalHeight = 5.5f;
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_EquipotentialBondingSymbol == null)
				{
					_EquipotentialBondingSymbol = new GraphicsPath();
					// The stem runs from y 0 to 3. The three joined lines then trace a triangle 3
					// wide with its apex at (0, 5.5), matching the 3 by 5.5 size above.
					_EquipotentialBondingSymbol.AddLine(0, 0, 0, 3f);
					_EquipotentialBondingSymbol.StartFigure();
					_EquipotentialBondingSymbol.AddLine(-1.5f, 3f, 1.5f, 3f);
					_EquipotentialBondingSymbol.AddLine(1.5f, 3f, 0, 5.5f);
					_EquipotentialBondingSymbol.AddLine(0, 5.5f, -1.5f, 3f);
				}
				return _EquipotentialBondingSymbol;
			}
		}

		public override RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			Matrix trans = new Matrix();
			trans.Rotate(_Rotation);
			// The shape turns about the stem top before the shift to the print position.
			trans.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
			GraphicsPath symbol = (GraphicsPath)FebSymbol.Clone();
			symbol.Transform(trans);
			// These bounds cover the symbol alone, with no text.
			return symbol.GetBounds();
		}
	}
}
