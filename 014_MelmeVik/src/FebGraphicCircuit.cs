/*
 * Draws a circuit as a short line with slanted ticks for each live conductor it carries, an
 * optional earth tick with a dot, and its designation text. DrawSymbol calls the base drawing
 * first, then decides on the earth tick and draws the ticks for rotation 0 or for 270 or 630. Any
 * other rotation gets only the base drawing. EnclosingPrintRectangle sizes the tick area and
 * widens it to the left by the measured text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using FebUtil.Entities;

namespace MelmeVik
{
		/// <summary>
		/// Graphical view of a FebCircuit object.
		/// </summary>
	public class FebGraphicCircuit : FebGraphicObject
	{
		/// <summary>
		/// Replaces the reference designation in DrawText when it is not null.
		/// </summary>
		private string _TextString1;

		public FebGraphicCircuit(FebObject febobj, FebGraphicRepresentation representationView) : base()
		{
			_FebObj = febobj;
			_RepresentationView = representationView;
			_HorisontalWidth = 0.02f;
			_VerticalHeight = 5f;
		}

		public string TextString1
		{ 
			set
			{
				_TextString1 = value;
			}
		}

		public override GraphicsPath FebSymbol 
		{ 
			get 
			{
				if (_CircuitSymbol == null)
				{
					_CircuitSymbol = new GraphicsPath();
					_CircuitSymbol.AddLine(0, 0, 0, 5f);
				}
				return _CircuitSymbol;
			}
		}

		public override void DrawSymbol(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			base.DrawSymbol(grf, fontPenBrush);
			bool showEarthConnection = false;

			// The earth tick shows when the circuit's own arrangement includes N. Otherwise, with
			// a transformer present, it shows only for a distributor terminator at rotation 630
			// whose earthing is TN and whose arrangement includes N. Even then it is suppressed
			// when the transformer's neutral is earthed and the earthing is TN-C-S.
			if (FebUtil.Entities.LiveConductorArrangement.IsWithN(((FebCircuit)_FebObj).LiveConductorArrangement))
				showEarthConnection = true;
			else if (((FebCircuit)_FebObj).TransformerInCircuit != null)
			{
				if (((FebCircuit)_FebObj).CircuitTerminator is CircuitDistributor && this.Rotation==630f)
				{
					if (FebUtil.Entities.EarthingArrangement.IsTN(((CircuitDistributor)(((FebCircuit)_FebObj).CircuitTerminator)).EarthingArrangement) 
						&& FebUtil.Entities.LiveConductorArrangement.IsWithN(((FebCircuit)_FebObj).CircuitTerminator.LiveConductorArrangement))
					{
						if (!(((FebCircuit)_FebObj).TransformerInCircuit.NeutralEarthed && FebUtil.Entities.EarthingArrangement.IsTN_C_S(((CircuitDistributor)(((FebCircuit)_FebObj).CircuitTerminator)).EarthingArrangement)))
							showEarthConnection = true;
					}
				}
			}

			if (Rotation==0f)
			{
				// Each tick spans x-1 to x+1 and rises by 1, and each further conductor sits 0.8
				// lower: L1 starts at Ypos+2, L2 at Ypos+2.8, L3 at Ypos+3.6 and the earth tick at
				// Ypos+4.4.
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL1(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos-1f, Ypos+2f, Xpos+1f, Ypos+1);
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL2(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos-1f, Ypos+2.8f, Xpos+1f, Ypos+1.8f);
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL3(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos-1f, Ypos+3.6f, Xpos+1f, Ypos+2.6f);
				if (showEarthConnection)
				{
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos-1f, Ypos+4.4f, Xpos+1f, Ypos+3.4f);
					// The dot spans x 0.7 to 1.3 and y 3.1 to 3.7, so its centre (Xpos+1,
					// Ypos+3.4) is the upper end of the earth tick.
					grf.DrawEllipse(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+0.7f, Ypos+3.1f, 0.6f, 0.6f);
					grf.FillEllipse(fontPenBrush.GetBrush(false, false, _MarkedObject), Xpos+0.7f, Ypos+3.1f, 0.6f, 0.6f);
				}
			}
			else
			if (Rotation==270f || Rotation==630f)
			{
				// Each tick climbs from Ypos+1 to Ypos-1 over one unit of x, and each further
				// conductor steps 0.8 to the right: L1 starts at Xpos+1 and the earth tick at
				// Xpos+3.4.
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL1(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+1f, Ypos+1f, Xpos+2f, Ypos-1);
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL2(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+1.8f, Ypos+1f, Xpos+2.8f, Ypos-1f);
				if (FebUtil.Entities.LiveConductorArrangement.IsWithL3(((FebCircuit)_FebObj).LiveConductorArrangement))
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+2.6f, Ypos+1f, Xpos+3.6f, Ypos-1f);
				if (showEarthConnection)
				{
					grf.DrawLine(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+3.4f, Ypos+1f, Xpos+4.4f, Ypos-1f);
					// Centred on (Xpos+4.4, Ypos-1), the upper end of the earth tick.
					grf.DrawEllipse(fontPenBrush.GetPen(false, false, _MarkedObject), Xpos+4.1f, Ypos-1.3f, 0.6f, 0.6f);
					grf.FillEllipse(fontPenBrush.GetBrush(false, false, _MarkedObject), Xpos+4.1f, Ypos-1.3f, 0.6f, 0.6f);
				}
			}
		}

		public override void DrawText(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush) 
		{
			if (_ShowText1)
			{
				string textString = _FebObj.ReferenceDesignation;
				if (_TextString1!=null)
					textString = _TextString1;

				// Both cases anchor the text one unit left of the line with the same alignment;
				// only the vertical offset differs.
				if (Rotation==0f)
					DrawString(grf, fontPenBrush, textString, _Xpos-1f, _Ypos+1f, StringAlignment.Far, StringAlignment.Near, false);
				else
					DrawString(grf, fontPenBrush, textString, _Xpos-1f, _Ypos-1f, StringAlignment.Far, StringAlignment.Near, false);
			}
		}

		protected override GraphicsPath FebTrackingSymbol 
		{ 
			get 
			{
				if (_FebTrackingSymbol == null)
				{
					_FebTrackingSymbol = new GraphicsPath();
					// This is the default tracking shape. SetTrackingSymbol can replace it, and
					// setting null makes this getter rebuild the default.
					_FebTrackingSymbol.AddLine(-2, -10, 2, 5);
				}
				return _FebTrackingSymbol;
			}
		}

		public void SetTrackingSymbol(GraphicsPath symbol)
		{
			_FebTrackingSymbol = symbol;
		}

		public override RectangleF EnclosingPrintRectangle(System.Drawing.Graphics grf, FebFontPenBrush fontPenBrush)
		{
			RectangleF rect;
			// The base box is the tick area, one unit left of the print position: 2 wide by 5 tall
			// for 0 or 180, otherwise 5 wide by 2 tall.
			if (_Rotation==0f || _Rotation==180f)
				rect = new RectangleF(_XposPrint-1f, _YposPrint, 2f, 5f);
			else
				rect = new RectangleF(_XposPrint-1f, _YposPrint-1f, 5f, 2f);
			if (_ShowText1)
			{
				float width = 40f;
				// These lines also change the object's stored text alignment, not only this
				// measurement.
				_TextAlignmentHorizontal = StringAlignment.Far;
				_TextAlignmentVertical = StringAlignment.Near;
				// The layout width is the designation width plus 1, but at least 40. A designation
				// that measures 55 gives 56; one that measures 20 gives 40.
				width = Math.Max(40, grf.MeasureString(_FebObj.ReferenceDesignation, fontPenBrush.GetFont()).Width + 1);
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = _TextAlignmentHorizontal;
				stringFormat.LineAlignment = _TextAlignmentVertical;
				SizeF sizef = grf.MeasureString(this.GetDrawingText(), fontPenBrush.GetFont(), (int)width, stringFormat);
				// The text sits to the left, so the box grows leftward by the text width and its
				// right edge stays fixed.
				rect.X = rect.X - sizef.Width;
				rect.Width = rect.Width + sizef.Width;
			}
			return rect;
		}
	}
}
