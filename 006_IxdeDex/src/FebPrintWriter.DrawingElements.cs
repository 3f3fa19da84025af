/*
 * Builds "DrawingElement" XML nodes under a given parent, each holding the same sequence of
 * fields: kind, two points, rotation, line, fill and text settings, all stored through
 * SavePrintObjectToXml. Positions, line thickness and text height are multiplied by ten and turned
 * into integers. Fields a variant does not take from the caller get fixed values such as -1 or
 * ".". The point, two-point, no-text and text variants always write one node. The clipped variant
 * first intersects the element's bounding box with a clip rectangle, then writes the overlapping
 * part, or nothing when they do not overlap.
 */
using System;

namespace IxdeDex {
	using System.Windows.Forms;
	using System.Drawing;
	using System.Xml.Linq;

	public partial class FebPrintWriter {
		/// <summary>
		/// Writes an element anchored at one point, with caller control over every line, fill and
		/// text field; X2pos and Y2pos are fixed at -1.
		/// </summary>
		private void CreatePointDrawingElement(XElement parentNode, string drawingElement, float xPos1, float yPos1,
			float rotation, float lineThickness, string lineColour = XmlColourBlack, string lineStyle = XmlLineStyleSolid,
			string fillColour = XmlColourWhite, string fillStyle = XmlFillStyleNone, float textHeight = 2, string textColour = XmlColourBlack,
			string text1 = ".", string text2 = ".", string text3 = ".", string text4 = ".",
			string textAlignment = XmlTextAlignmentLeft, string textVerticalAlignment = XmlTextVerticalAlignmentBottom) {
			
			XElement drawingElementNode = new XElement("DrawingElement");
			// The node is attached to the parent before its fields are filled; because LINQ to XML
			// adds a parentless element as the same instance, the fields saved afterwards still
			// appear in the tree.
			parentNode.Add(drawingElementNode);
			SavePrintObjectToXml(drawingElementNode, drawingElement, "ElementKind");
			// Positions use Math.Floor after scaling by ten, so negatives round down: -1.25
			// becomes Floor(-12.5) = -13, whereas a plain cast would give -12. For example, 12.34
			// becomes 123.
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * xPos1), "X1pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * yPos1), "Y1pos");
			SavePrintObjectToXml(drawingElementNode, -1, "X2pos");
			SavePrintObjectToXml(drawingElementNode, -1, "Y2pos");
			SavePrintObjectToXml(drawingElementNode, (int)rotation, "Rotation");
			// A negative thickness is saved as the string "-1"; otherwise it is scaled by ten and
			// truncated by the int cast, so 0.25 gives 2.5 and is stored as 2.
			if (lineThickness < 0.0f) {
				SavePrintObjectToXml(drawingElementNode, "-1", "LineThickness");
			} else {
				SavePrintObjectToXml(drawingElementNode, (int)(10.0f * lineThickness), "LineThickness");
			}
			SavePrintObjectToXml(drawingElementNode, lineColour, "LineColour");
			SavePrintObjectToXml(drawingElementNode, lineStyle, "LineStyle");
			SavePrintObjectToXml(drawingElementNode, fillColour, "FillColour");
			SavePrintObjectToXml(drawingElementNode, fillStyle, "FillStyle");
			// Text height is scaled by ten with a truncating cast, so the default of 2 is stored
			// as 20.
			SavePrintObjectToXml(drawingElementNode, (int)(10 * textHeight), "TextHeight");
			SavePrintObjectToXml(drawingElementNode, textColour, "TextColour");
			SavePrintObjectToXml(drawingElementNode, text1, "Text1");
			SavePrintObjectToXml(drawingElementNode, text2, "Text2");
			SavePrintObjectToXml(drawingElementNode, text3, "Text3");
			SavePrintObjectToXml(drawingElementNode, text4, "Text4");
			SavePrintObjectToXml(drawingElementNode, textAlignment, "TextAlignment");
			SavePrintObjectToXml(drawingElementNode, textVerticalAlignment, "TextVerticalAlignment");
		}

		/// <summary>
		/// Writes an element defined by two corner or end points with no rotation or text. The
		/// default thickness of -1 takes the "-1" branch below. The points are stored in the order
		/// given, without clipping or reordering.
		/// </summary>
		private void CreateTwoPointDrawingElement(XElement parentNode, string drawingElement, float xPos1, float yPos1,
			float xPos2, float yPos2, float lineThickness = -1, string lineColour = XmlColourBlack, string lineStyle = XmlLineStyleSolid,
			string fillColour = XmlColourWhite, string fillStyle = XmlFillStyleNone) {
			
			XElement drawingElementNode = new XElement("DrawingElement");
			parentNode.Add(drawingElementNode);
			SavePrintObjectToXml(drawingElementNode, drawingElement, "ElementKind");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * xPos1), "X1pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * yPos1), "Y1pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * xPos2), "X2pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * yPos2), "Y2pos");
			// Two-point elements always get Rotation -1, and the text fields below get fixed
			// values regardless of input.
			SavePrintObjectToXml(drawingElementNode, -1, "Rotation");
			if (lineThickness < 0.0f) {
				SavePrintObjectToXml(drawingElementNode, "-1", "LineThickness");
			} else {
				SavePrintObjectToXml(drawingElementNode, (int)(10.0f * lineThickness), "LineThickness");
			}
			SavePrintObjectToXml(drawingElementNode, lineColour, "LineColour");
			SavePrintObjectToXml(drawingElementNode, lineStyle, "LineStyle");
			SavePrintObjectToXml(drawingElementNode, fillColour, "FillColour");
			SavePrintObjectToXml(drawingElementNode, fillStyle, "FillStyle");
			SavePrintObjectToXml(drawingElementNode, -1, "TextHeight");
			SavePrintObjectToXml(drawingElementNode, XmlColourBlack, "TextColour");
			SavePrintObjectToXml(drawingElementNode, ".", "Text1");
			SavePrintObjectToXml(drawingElementNode, ".", "Text2");
			SavePrintObjectToXml(drawingElementNode, ".", "Text3");
			SavePrintObjectToXml(drawingElementNode, ".", "Text4");
			SavePrintObjectToXml(drawingElementNode, XmlTextAlignmentLeft, "TextAlignment");
			SavePrintObjectToXml(drawingElementNode, XmlTextVerticalAlignmentBottom, "TextVerticalAlignment");
		}

		/// <summary>
		/// Same layout as CreatePointDrawingElement, but the text fields are fixed. The default
		/// thickness of 0.1 scales to about 1.0 and is stored as 1.
		/// </summary>
		private void CreatePointDrawingElementWithoutText(XElement parentNode, string drawingElement, float xPos1, float yPos1,
			float rotation, float lineThickness = 0.1f, string lineColour = XmlColourBlack, string lineStyle = XmlLineStyleSolid,
			string fillColour = XmlColourWhite, string fillStyle = XmlFillStyleNone) {
			
			XElement drawingElementNode = new XElement("DrawingElement");
			parentNode.Add(drawingElementNode);
			SavePrintObjectToXml(drawingElementNode, drawingElement, "ElementKind");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * xPos1), "X1pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * yPos1), "Y1pos");
			SavePrintObjectToXml(drawingElementNode, -1, "X2pos");
			SavePrintObjectToXml(drawingElementNode, -1, "Y2pos");
			SavePrintObjectToXml(drawingElementNode, (int)rotation, "Rotation");
			if (lineThickness < 0.0f) {
				SavePrintObjectToXml(drawingElementNode, "-1", "LineThickness");
			} else {
				SavePrintObjectToXml(drawingElementNode, (int)(10.0f * lineThickness), "LineThickness");
			}
			SavePrintObjectToXml(drawingElementNode, lineColour, "LineColour");
			SavePrintObjectToXml(drawingElementNode, lineStyle, "LineStyle");
			SavePrintObjectToXml(drawingElementNode, fillColour, "FillColour");
			SavePrintObjectToXml(drawingElementNode, fillStyle, "FillStyle");
			SavePrintObjectToXml(drawingElementNode, -1, "TextHeight");
			SavePrintObjectToXml(drawingElementNode, XmlColourBlack, "TextColour");
			SavePrintObjectToXml(drawingElementNode, ".", "Text1");
			SavePrintObjectToXml(drawingElementNode, ".", "Text2");
			SavePrintObjectToXml(drawingElementNode, ".", "Text3");
			SavePrintObjectToXml(drawingElementNode, ".", "Text4");
			SavePrintObjectToXml(drawingElementNode, XmlTextAlignmentLeft, "TextAlignment");
			SavePrintObjectToXml(drawingElementNode, XmlTextVerticalAlignmentBottom, "TextVerticalAlignment");
		}

		/// <summary>
		/// Writes a single text string at one point. The line and fill fields are fixed at "." and
		/// LineThickness at "-1". Only Text1 carries caller text; Text2 to Text4 are ".".
		/// </summary>
		private void CreateTextDrawingElement(XElement parentNode, string drawingElement, float xPos1, float yPos1, float rotation,
			string text1 = ".", string textColour = XmlColourBlack, string textAlignment = XmlTextAlignmentLeft,
			string textVerticalAlignment = XmlTextVerticalAlignmentBottom, float textHeight = 2)
		{
			// textHeight is in millimeter
			XElement drawingElementNode = new XElement("DrawingElement");
			parentNode.Add(drawingElementNode);
			SavePrintObjectToXml(drawingElementNode, drawingElement, "ElementKind");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * xPos1), "X1pos");
			SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * yPos1), "Y1pos");
			SavePrintObjectToXml(drawingElementNode, -1, "X2pos");
			SavePrintObjectToXml(drawingElementNode, -1, "Y2pos");
			SavePrintObjectToXml(drawingElementNode, (int)rotation, "Rotation");
			// Saved as the string "-1", the same value the other methods write for a negative
			// thickness.
			SavePrintObjectToXml(drawingElementNode, "-1", "LineThickness");
			SavePrintObjectToXml(drawingElementNode, ".", "LineColour");
			SavePrintObjectToXml(drawingElementNode, ".", "LineStyle");
			SavePrintObjectToXml(drawingElementNode, ".", "FillColour");
			SavePrintObjectToXml(drawingElementNode, ".", "FillStyle");
			SavePrintObjectToXml(drawingElementNode, (int)(10 * textHeight), "TextHeight");
			SavePrintObjectToXml(drawingElementNode, textColour, "TextColour");
			SavePrintObjectToXml(drawingElementNode, text1, "Text1");
			SavePrintObjectToXml(drawingElementNode, ".", "Text2");
			SavePrintObjectToXml(drawingElementNode, ".", "Text3");
			SavePrintObjectToXml(drawingElementNode, ".", "Text4");
			SavePrintObjectToXml(drawingElementNode, textAlignment, "TextAlignment");
			SavePrintObjectToXml(drawingElementNode, textVerticalAlignment, "TextVerticalAlignment");
		}

		private void CreateClippedTwoPointDrawingElement(XElement parentNode, string drawingElement, RectangleF rectClip,
			float xPos1, float yPos1, float xPos2, float yPos2, float lineThickness = -1, string lineColour = XmlColourBlack,
			string lineStyle = XmlLineStyleSolid, string fillColour = XmlColourWhite, string fillStyle = XmlFillStyleNone) {
			
			// Only the minimum corner is clamped to zero; the maximum is not. With xPos1 = -5 and
			// xPos2 = 10, the box runs from 0 to 10, width 10.
			float minX = Math.Max(0f, Math.Min(xPos1, xPos2));
			float minY = Math.Max(0f, Math.Min(yPos1, yPos2));
			float maxX = Math.Max(xPos1, xPos2);
			float maxY = Math.Max(yPos1, yPos2);
			RectangleF rectFilter = new RectangleF(minX, minY, maxX - minX, maxY - minY);	// the drawing element
			// RectangleF.IntersectsWith compares edges strictly. A zero-width box from a vertical
			// line passes only when it lies strictly inside the clip's horizontal span: x = 30
			// passes against a clip of 20..100, but x = 20 does not and nothing is written.
			if (rectClip.IntersectsWith(rectFilter)) {
				// rectFilter is replaced by the overlap, so every coordinate written below is the
				// clipped box, not the original points.
				rectFilter.Intersect(rectClip);
				XElement drawingElementNode = new XElement("DrawingElement");
				parentNode.Add(drawingElementNode);
				SavePrintObjectToXml(drawingElementNode, drawingElement, "ElementKind");
				// For lines, the clipped box alone does not record which end was the start point.
				// The original start and end coordinates are compared with each other so that
				// X1/Y1 stays at the clipped start end. For example, a line from x=50 to x=10
				// clipped to 20..100 is written as X1pos=500 and X2pos=200.
				if (drawingElement == XmlLine) {
					// to be able to determine if the line is vertical or horizontal
					// can't use clipped rectFilter!
					if (xPos1 <= xPos2) {
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Left), "X1pos");
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Right), "X2pos");
					} else {
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Right), "X1pos");
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Left), "X2pos");
					}
					// The vertical ends follow the same rule. A line from y = 80 to y = 30,
					// clipped to 0..60, becomes the box 30..60; because yPos1 > yPos2, it is
					// written as Y1pos = 600 and Y2pos = 300.
					if (yPos1 <= yPos2) {
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Top), "Y1pos");
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Bottom), "Y2pos");
					} else {
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Bottom), "Y1pos");
						SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Top), "Y2pos");
					}
				} else {
					// Non-line elements are written as the top-left and bottom-right corners of
					// the clipped box, so the caller's point order is not kept. Points (50, 40)
					// and (10, 5) inside a larger clip give X1pos = 100, Y1pos = 50, X2pos = 500
					// and Y2pos = 400.
					SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Left), "X1pos");
					SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Top), "Y1pos");
					SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Right), "X2pos");
					SavePrintObjectToXml(drawingElementNode, (int)Math.Floor(10.0f * rectFilter.Bottom), "Y2pos");
				}
				SavePrintObjectToXml(drawingElementNode, -1, "Rotation");
				// Thickness follows the same rule as in the unclipped methods: negative values
				// give "-1", others are ten times the value, truncated.
				if (lineThickness < 0.0f) {
					SavePrintObjectToXml(drawingElementNode, "-1", "LineThickness");
				} else {
					SavePrintObjectToXml(drawingElementNode, (int)(10.0f * lineThickness), "LineThickness");
				}
				SavePrintObjectToXml(drawingElementNode, lineColour, "LineColour");
				SavePrintObjectToXml(drawingElementNode, lineStyle, "LineStyle");
				SavePrintObjectToXml(drawingElementNode, fillColour, "FillColour");
				SavePrintObjectToXml(drawingElementNode, fillStyle, "FillStyle");
				SavePrintObjectToXml(drawingElementNode, -1, "TextHeight");
				// Unlike CreateTwoPointDrawingElement, which writes XmlColourBlack here, the
				// clipped version writes "." for TextColour.
				SavePrintObjectToXml(drawingElementNode, ".", "TextColour");
				SavePrintObjectToXml(drawingElementNode, ".", "Text1");
				SavePrintObjectToXml(drawingElementNode, ".", "Text2");
				SavePrintObjectToXml(drawingElementNode, ".", "Text3");
				SavePrintObjectToXml(drawingElementNode, ".", "Text4");
				SavePrintObjectToXml(drawingElementNode, XmlTextAlignmentLeft, "TextAlignment");
				SavePrintObjectToXml(drawingElementNode, XmlTextVerticalAlignmentBottom, "TextVerticalAlignment");
			}
		}
	}
}
