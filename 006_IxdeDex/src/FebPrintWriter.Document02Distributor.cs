/*
 * Turns a distribution board or busbar trunking into one or more XML diagram pages, and can go on
 * into every distributor it feeds. SetDistributionBoardDiagramDrawingObjects first lays out the
 * diagram as one tall strip: circuit groups in DBDO, busbar verticals in LFD, and an optional
 * frame. FindNumberOfPrintPagesDoc02 then shifts the groups down so that none of them crosses a
 * page boundary, stretches the busbars to match, and counts the pages. Each page cuts its band out
 * of the strip, moves coordinates into page space and writes DrawingElements. TotalPageNumber is
 * passed by ref through the recursion so that pages are numbered one after another across boards.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Drawing;
using System.Collections.Generic;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

namespace IxdeDex
{
	public partial class FebPrintWriter
	{
		#region Doc02 : Association
		/// <summary>
		/// Returns true if this distributor or any distributor written through recursion produced
		/// at least one page. TotalPageNumber goes up by one for each page written and carries over
		/// between calls.
		/// </summary>
		public bool XmlDocument02Distributor(CircuitDistributor distributor, XElement parentNode, bool writeAllDb, float PageWidth, float PageHeight, ref int TotalPageNumber)
		{
			bool validPage = false;

			// Only boards and busbar trunkings with circuits get pages of their own. Other
			// distributors, such as branch nodes, still reach the writeAllDb recursion below.
			if ((distributor is DistributionBoard) || (distributor is CircuitBusbarTrunking))
			{
				if (distributor.DbCircuits.Count > 0)
				{
					int NumberOfPages = 0;

					RectangleF rectPage, rectCoverd, rect;
				
					string colour = XmlColourBlack;
					string txt = "";
					string deviceType = "";
					string lineStyle = XmlLineStyleSolid;

					float xstart, yCoveredStart, xEnd, yEnd;
					bool lineDrawing;

					#region Get Diagram Drawing Objects

					Dictionary<string, List<FebGraphicObject>> DBDO = new Dictionary<string, List<FebGraphicObject>>();
					List<FebGraphicObject> LFD = new List<FebGraphicObject>();

					FebGraphicRectangle dbFrame = null;

					float DesignBasisY = 0;

					// Fills DBDO with one list of graphic objects per circuit group and LFD with
					// the busbar vertical objects, and returns the frame.
					PlantView.DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects(DBDO, LFD, out dbFrame, distributor, out DesignBasisY, 10F);

					#endregion

					// Must run before the page loop. It resets and then moves the print
					// coordinates that the loop reads, so the loop depends on those shifted
					// positions.
					FindNumberOfPrintPagesDoc02(DBDO, LFD, PageWidth, PageHeight, out NumberOfPages);

					// The frame is reset to its default print position after the paging pass, so
					// it is not moved by the group shifts.
					if (dbFrame != null)
					{
						dbFrame.SetDefaultprintPos();
					}

					//for page start
					for (int pageNumber = 1; pageNumber <= NumberOfPages; pageNumber++)
					{
						XElement diagramPage = new XElement("DiagramPage");

						// Page numbers run across all boards written in one recursive pass, not
						// per board.
						TotalPageNumber = TotalPageNumber + 1;

						SavePrintObjectToXml(diagramPage, TotalPageNumber.ToString(), "PageNumber");

						SavePrintObjectToXml(diagramPage, distributor.ReferenceDesignation, "ReferenceDesignation");
						SavePrintObjectToXml(diagramPage, ".", "DiagramPageFileName");

						SavePrintObjectToXml(diagramPage, distributor.NoOfLineConductors, "NumberOfLiveConductors");

						SavePrintObjectToXml(diagramPage, distributor.Un, "NominalVoltage");
						SavePrintObjectToXml(diagramPage, DistributionBoardOperationEnumText.ToText(distributor.DistributionBoardOperation), "DistributionType");
						SavePrintObjectToXml(diagramPage, distributor.DesignBasis, "DesignBasis");

						XElement drawingElements = new XElement("DrawingElements");
						diagramPage.Add(drawingElements);

						// This is the rectangular area of the current page
						rectPage = new RectangleF(0, (pageNumber - 1) * PageHeight, PageWidth, PageHeight);
						// rectPage is this page's band of the tall strip, and rectCoverd is the
						// same size at the origin, used as the clip area in page coordinates. For
						// example, with PageHeight 200, page 2 covers y 200 to 400, so a point at
						// y 250 is drawn at local y 50.
						rectCoverd = new RectangleF(0, 0, PageWidth, PageHeight);
						
						// Each busbar is tested as a band 5 units wide, but it is drawn as a
						// 0.5-wide filled rectangle and clipped to the page. A busbar that spans
						// several pages therefore shows on each of them.
						foreach (FebGraphicDistributor busbar in LFD)
						{
							xstart = busbar.XminPrint - rectPage.Left;
							yCoveredStart = busbar.YminPrint - rectPage.Top;
							yEnd = busbar.YmaxPrint - rectPage.Top;
							rect = new RectangleF(xstart, Math.Min(yCoveredStart, yEnd), 5f, Math.Abs(yEnd - yCoveredStart));

							if (rectCoverd.IntersectsWith(rect))
							{
								CreateClippedTwoPointDrawingElement(drawingElements, XmlRectangle, rectCoverd, xstart, yCoveredStart, xstart + 0.5f, yEnd, 0.1f, XmlColourBlack, XmlLineStyleSolid, XmlColourBlack, XmlFillStyleSolid);
							}
						}

						// The frame is clipped like a busbar and drawn with the same 0.5 width
						// from its start x.
						if (dbFrame != null)
						{
							xstart = dbFrame.XposPrint - rectPage.Left;
							xEnd = dbFrame.XposEndPrint - rectPage.Left;
							yCoveredStart = dbFrame.YposPrint - rectPage.Top;
							yEnd = dbFrame.YposEndPrint - rectPage.Top;
							rect = new RectangleF(Math.Min(xstart, xEnd), Math.Min(yCoveredStart, yEnd), Math.Abs(xEnd - xstart), Math.Abs(yEnd - yCoveredStart));

							if (rectCoverd.IntersectsWith(rect))
							{
								CreateClippedTwoPointDrawingElement(drawingElements, XmlRectangle, rectCoverd, xstart, yCoveredStart, xstart + 0.5f, yEnd, 0.1f, XmlColourBlack, XmlLineStyleSolid, XmlColourBlack, XmlFillStyleSolid);
							}
						}

						// Objects are grouped by circuit. The order of drawing follows the order
						// of the dictionary and the lists, which is also the order the paging pass
						// used.
						foreach (KeyValuePair<string, List<FebGraphicObject>> dbp in DBDO)
						{
							foreach (FebGraphicObject obj in dbp.Value)
							{
								lineStyle = XmlLineStyleDot;

								// An object goes on the page that holds its anchor point only.
								// Contains excludes the right and bottom edges, so an anchor lying
								// exactly on a page's bottom edge belongs to the next page. A line
								// that starts on an earlier page is not repeated here.
								if (rectPage.Contains(obj.XposPrint, obj.YposPrint))
								{
									xstart = obj.XposPrint - rectPage.Left;
									yCoveredStart = obj.YposPrint - rectPage.Top;
									xEnd = -0.1f;
									yEnd = -0.1f;
									float rotation = obj.Rotation;
									lineDrawing = false;
									lineStyle = XmlLineStyleSolid;
									// Maps on the runtime type name, not on the type. A renamed or
									// derived graphic class will not match any case.
									string objecttype = obj.GetType().Name;
									switch (objecttype)
									{
										case "FebGraphicBellTransformer":
											deviceType = XmlBellTransformer;
											break;
										case "FebGraphicBranchNode":
											deviceType = XmlBranchNode;
											break;
										case "FebGraphicBusbarTrunking":
											deviceType = XmlBusbarTrunking;
											break;
										case "FebGraphicCable":
											deviceType = XmlCable;
											xEnd = ((FebGraphicCable)obj).XposEndPrint - rectPage.Left;
											yEnd = ((FebGraphicCable)obj).YposEndPrint - rectPage.Top;
											if (((CircuitCable)obj.FebObj).CableBts == null)
											{
												lineStyle = XmlLineStyleDot;
											}
											lineDrawing = true;
											break;
										case "FebGraphicCircuit":
											deviceType = XmlLine;
											lineDrawing = true;
											// A circuit is drawn as a horizontal line whose length
											// is the object's VerticalHeight, and its conductor
											// marking is written at the same start point.
											yEnd = yCoveredStart;
											xEnd = xstart + obj.VerticalHeight;
											XmlDocumentConductorMarking(drawingElements, (FebCircuit)obj.FebObj, xstart, yCoveredStart, false);
											break;
										case "FebGraphicContactor":
											deviceType = XmlContactor;
											break;
										case "FebGraphicControlLoad":
											deviceType = XmlControlCircuit;
											break;
										case "FebGraphicDisconnector":
											deviceType = XmlDisconnector;
											break;
										case "FebGraphicDistributedLoad":
											deviceType = XmlDistributedLoad;
											break;
										case "FebGraphicDistributionBoard":
											deviceType = XmlDistributionBoard;
											// This changes the object itself. The board's label is
											// placed 10 units above its anchor, and the text step
											// below reads that position.
											obj.TextXPosPrint = obj.XposPrint;
											obj.TextYPosPrint = obj.YposPrint - 10;
											break;
										case "FebGraphicEarthElectrode":
											deviceType = XmlEarthElectrode;
											break;
										case "FebGraphicEquipotentialBonding":
											deviceType = XmlEquipotentialBonding;
											break;
										case "FebGraphicFixedLoad":
											deviceType = XmlFixedLoad;
											break;
										case "FebGraphicGenerator":
											deviceType = XmlGenerator;
											break;
										case "FebGraphicGroupNode":
											deviceType = XmlGroupBusbar;
											break;
										case "FebGraphicHighLowVoltageNetwork":
											deviceType = XmlNetwork;
											break;
										case "FebGraphicJunctionBox":
											deviceType = XmlJunctionBox;
											break;
										case "FebGraphicLine":
											deviceType = XmlLine;
											xEnd = ((FebGraphicLine)obj).XposEndPrint - rectPage.Left;
											yEnd = ((FebGraphicLine)obj).YposEndPrint - rectPage.Top;
											lineDrawing = true;
											break;
										case "FebGraphicLoadSwitch":
											deviceType = XmlLoadSwitch;
											break;
										case "FebGraphicLoadSwitchDisconnector":
											deviceType = XmlSwitchDisconnector;
											break;
										case "FebGraphicLuminaire":
											deviceType = XmlLuminaire;
											break;
										case "FebGraphicMeter":
											deviceType = XmlMeter;
											break;
										case "FebGraphicMotorLoad":
											deviceType = XmlMotor;
											break;
										case "FebGraphicProtectiveDevice":
											// With no device chosen, the symbol is drawn as a
											// dotted fuse. Otherwise the tripping class picks the
											// symbol, and any class not listed here falls back to
											// a generic circuit breaker.
											if (((CircuitProtectiveDevice)obj.FebObj).ProtectiveDeviceUsed == null)
											{
												deviceType = XmlFuse;
												lineStyle = XmlLineStyleDot;
												colour = XmlColourBlack;
											}
											else
											{
												switch (((ProtectiveDevice)((CircuitProtectiveDevice)obj.FebObj).ProtectiveDeviceUsed).TrippingClass)
												{
													case TrippingClassEnum.HRC:
													case TrippingClassEnum.Diazed:
													case TrippingClassEnum.Neozed:
													case TrippingClassEnum.Minized:
													case TrippingClassEnum.Silized:
														deviceType = XmlFuse;
														break;

													case TrippingClassEnum.ThermalMagneticStandard:
													case TrippingClassEnum.MCB:
														deviceType = XmlMcb;
														break;
													case TrippingClassEnum.RCBO:
														deviceType = XmlMcbRcd;
														break;
													case TrippingClassEnum.Bimetal:
													case TrippingClassEnum.ElectronicBimetal:
														deviceType = XmlBimetal;
														break;

													default:
														deviceType = XmlCircuitBreaker;
														break;
												}
											}
											colour = XmlColourBlack;
											// The check status sets the symbol colour: red with an
											// "@" marker for errors, blue for warnings, and black
											// otherwise.
											switch (((CircuitProtectiveDevice)obj.FebObj).CheckedStatus)
											{
												case ProtectiveDeviceErrorWarningEnum.Errors:
													colour = XmlColourRed;
													txt = "@";
													break;
												case ProtectiveDeviceErrorWarningEnum.Warnings:
													colour = XmlColourBlue;
													txt = "";
													break;
												default:
													colour = XmlColourBlack;
													txt = "";
													break;
											}
											// Protective devices are written here with their
											// status colour and marker. The generic point-element
											// step below skips this type by name so that it is not
											// drawn twice.
											CreatePointDrawingElement(drawingElements, deviceType, xstart, yCoveredStart, obj.Rotation, 0.1f, colour, lineStyle, XmlColourWhite, XmlFillStyleNone, 2f, XmlColourBlack, ".", ".", ".", txt, XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
											break;
										case "FebGraphicRcd":
											deviceType = XmlRcd;
											break;
										case "FebGraphicRcm":
											deviceType = XmlRcm;
											break;
										case "FebGraphicRectangle":
											deviceType = XmlRectangle;
											xEnd = ((FebGraphicRectangle)obj).XposEndPrint - rectPage.Left;
											yEnd = ((FebGraphicRectangle)obj).YposEndPrint - rectPage.Top;
											lineDrawing = true;
											break;
										case "FebGraphicRingLoad":
											deviceType = XmlRingCircuit;
											break;
										case "FebGraphicSpareCircuit":
											deviceType = XmlLine;
											xEnd = xstart + 10;
											yEnd = yCoveredStart;
											lineDrawing = true;
											break;
										case "FebGraphicSpd":
											deviceType = XmlSpd;
											break;
										case "FebGraphicTransformer":
											deviceType = XmlTransformer;
											break;
										case "FebGraphicUps":
											// The UPS variants with a static switch are drawn
											// unrotated, and the plain UPS is rotated by 270.
											if (((CircuitUps)obj.FebObj).SeparateFeederStaticSwitch)
											{
												deviceType = XmlUpsSbSf;
												rotation = 0;
											}
											else if (((CircuitUps)obj.FebObj).StaticSwitch)
											{
												deviceType = XmlUpsSb;
												rotation = 0;
											}
											else
											{
												deviceType = XmlUps;
												rotation = 270;
											}

											// The enclosing rectangle of the internal transformers
											// is drawn as four separate dash-dot lines. Each line
											// is clipped on its own, so any part that falls off
											// the page is cut.
											if (((CircuitUps)obj.FebObj).InternalTransformers)
											{
												RectangleF r = ((FebGraphicUps)obj).GetInternalTransformerEnclosingRect(true);

												CreateClippedTwoPointDrawingElement(drawingElements, XmlLine, rectCoverd, r.Left - rectPage.Left, r.Top - rectPage.Top, r.Right - rectPage.Left, r.Top - rectPage.Top,
													0.1f, XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);

												CreateClippedTwoPointDrawingElement(drawingElements, XmlLine, rectCoverd, r.Left - rectPage.Left, r.Bottom - rectPage.Top, r.Right - rectPage.Left, r.Bottom - rectPage.Top,
													0.1f, XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);

												CreateClippedTwoPointDrawingElement(drawingElements, XmlLine, rectCoverd, r.Left - rectPage.Left, r.Top - rectPage.Top, r.Left - rectPage.Left, r.Bottom - rectPage.Top,
													0.1f, XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);

												CreateClippedTwoPointDrawingElement(drawingElements, XmlLine, rectCoverd, r.Right - rectPage.Left, r.Top - rectPage.Top, r.Right - rectPage.Left, r.Bottom - rectPage.Top,
													0.1f, XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
											}

											break;
										case "FebGraphicVariableLoad":
											deviceType = XmlSocketOutlet;
											break;
									}

									// Line-like objects run from their anchor to a computed end
									// point and are clipped to the page. The -0.1 defaults set
									// above are used only by the types that do not draw lines.
									if (lineDrawing)
									{
										CreateClippedTwoPointDrawingElement(drawingElements, deviceType, rectCoverd, xstart, yCoveredStart, xEnd, yEnd, 0.1f, XmlColourBlack, lineStyle, XmlColourWhite, XmlFillStyleNone);
									}
									else if (objecttype != "FebGraphicProtectiveDevice")
									{
										CreatePointDrawingElement(drawingElements, deviceType, xstart, yCoveredStart, rotation, 0.1f, XmlColourBlack, lineStyle, XmlColourWhite, XmlFillStyleNone, 2f, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
									}

									// Nodes and junction boxes get an extra label with the
									// reference designation and the description. It is placed 3
									// units to the right and 0.5 above the anchor.
									if (objecttype == "FebGraphicBranchNode" || objecttype == "FebGraphicGroupNode" || objecttype == "FebGraphicJunctionBox")
									{
										string xTextAlignment = XmlTextAlignmentLeft;
										string yTextAlignment = XmlTextVerticalAlignmentBottom;

										CreateTextDrawingElement(drawingElements, XmlText, obj.XposPrint + 3 - rectPage.Left, obj.YposPrint - 0.5f - rectPage.Top, 0, obj.FebObj.ReferenceDesignation + " (" + obj.FebObj.Description + ")", XmlColourBlack, xTextAlignment, yTextAlignment, 2);
									}
									
									// Drawing text is always written unrotated, at the object's
									// own text position and not at its anchor.
									if (!string.IsNullOrWhiteSpace(obj.GetDrawingText()))
									{
										string xTextAlignment = XmlTextAlignmentLeft;
										string yTextAlignment = XmlTextVerticalAlignmentBottom;
										rotation = 0;

										// Far horizontal alignment maps to right-aligned text, and
										// Near vertical alignment maps to top-aligned text. All
										// other settings keep left and bottom.
										if (obj.TextAlignmentHorizontal == StringAlignment.Far)
										{
											xTextAlignment = XmlTextAlignmentRight;
										}
										if (obj.TextAlignmentVerticall == StringAlignment.Near)
										{
											yTextAlignment = XmlTextVerticalAlignmentTop;
										}
										CreateTextDrawingElement(drawingElements, XmlText, obj.TextXPosPrint - rectPage.Left, obj.TextYPosPrint - rectPage.Top, rotation, obj.GetDrawingText(), XmlColourBlack, xTextAlignment, yTextAlignment, 2);
									}
								}
							}
						}
						parentNode.Add(diagramPage);
						validPage = true;
					}
					//for page end
				}
			}

			// Recurses depth-first into each distributor fed by this one's circuits. Each child
			// appends its pages to parentNode after the pages of this board.
			if (writeAllDb)
			{
				foreach (FebCircuit c in distributor.DbCircuits)
				{
					if (c.CircuitTerminator is CircuitDistributor)
					{
						// A child's result is ORed in, so a single valid page anywhere in the tree
						// makes the whole call return true.
						validPage |= XmlDocument02Distributor((CircuitDistributor)c.CircuitTerminator, parentNode, true, PageWidth, PageHeight, ref TotalPageNumber);
					}
				}
			}

			return validPage;
		}

		/// <summary>
		/// Walks the circuit groups top to bottom and keeps a running offsetY that every later
		/// group inherits. A group that would cross the current page's bottom is pushed onto a new
		/// page. The busbars that join the groups are stretched by the same amounts.
		/// </summary>
		private void FindNumberOfPrintPagesDoc02(Dictionary<string, List<FebGraphicObject>> DBDO, List<FebGraphicObject> LFD, float PageWidth, float PageHeight, out int NumberOfPages)
		{
			float deltaY;
			float offsetY = 0;

			foreach (List<FebGraphicObject> febList in DBDO.Values)
			{
				foreach (FebGraphicObject febObj in febList)
				{
					// Every object starts again from its default print position. This keeps the
					// shifts below from adding up over repeated prints.
					febObj.SetDefaultprintPos();
				}
			}

			foreach (FebGraphicObject febObj in LFD)
			{
				febObj.SetDefaultprintPos();
			}

			FebFontPenBrush fontPenBrush = new FebFontPenBrush();
			fontPenBrush.BackgroundColor = FebColors.OverviewDiagramBackgroundColour;
			fontPenBrush.NormalColor = FebColors.OverviewDiagramNormalSymbolColour;
			fontPenBrush.ErrorColor = FebColors.OverviewDiagramErrorSymbolColour;
			fontPenBrush.WarningColor = FebColors.OverviewDiagramWarningSymbolColour;
			fontPenBrush.MarkingColor = FebColors.OverviewDiagramMarkingSymbolColour;

			// The graphics context uses millimetre units at the overview scaling factor, so the
			// text in the enclosing rectangles is measured at print size.
			using (Graphics g = PlantView.DistributionBoardDiagram.CreateGraphics())
			using (Font font = fontPenBrush.TextFont = new Font("Arial", 2f * PlantView.OverviewDiagram.ScalingFactor, GraphicsUnit.Millimeter))
			{
				g.PageUnit = GraphicsUnit.Millimeter;
				g.PageScale = PlantView.OverviewDiagram.ScalingFactor;

				NumberOfPages = 1;

				// Paging starts with one page covering y from 0 to PageHeight.
				RectangleF rectPage = new RectangleF(0, (NumberOfPages - 1) * PageHeight, PageWidth, PageHeight);
				RectangleF rectCircuit;

				foreach (List<FebGraphicObject> febList in DBDO.Values)
				{
					foreach (FebGraphicObject febObj in febList)
					{
						febObj.PrintCoordinateMove(0, offsetY);
					}
					// A group whose objects all have empty extents gives an empty rectangle. That
					// rectangle does not intersect the page, so the group takes the new-page
					// branch.
					rectCircuit = EnclosingPrintRectangleOfCircuitDoc02(febList, g, fontPenBrush);

					deltaY = 0;
					if (rectPage.IntersectsWith(rectCircuit))
					{
						if (rectCircuit.Bottom > rectPage.Bottom)
						{
							// For example, with PageHeight 200 and a group spanning 190 to 215,
							// deltaY is 200.2 - 190 = 10.2. The group then starts just inside page
							// 2, and later groups inherit the 10.2 shift.
							deltaY = rectPage.Bottom + 0.2f - rectCircuit.Top;
							NumberOfPages += 1;
							rectPage = new RectangleF(0, (NumberOfPages - 1) * PageHeight, PageWidth, PageHeight);
						}
						else if (rectCircuit.Top < rectPage.Top)
						{
							// A group whose top lies above the current page is moved down to just
							// under that page's top.
							deltaY = rectPage.Top + 0.2f - rectCircuit.Top;
						}
					}
					else
					{
						// If the group lies wholly below the page, a page is still added. deltaY
						// comes out negative in that case, so the group is not moved.
						deltaY = rectPage.Bottom + 0.2f - rectCircuit.Top;
						NumberOfPages += 1;
						rectPage = new RectangleF(0, (NumberOfPages - 1) * PageHeight, PageWidth, PageHeight);
					}
					// Only forward shifts are applied, and each one is added to the offset carried
					// by all following groups.
					if (deltaY > 0)
					{
						foreach (FebGraphicObject febObj in febList)
						{
							febObj.PrintCoordinateMove(0, deltaY);
						}
						offsetY += deltaY;
					}
					// The first object of each group must hold a FebCircuit. Its terminator
					// decides whether a busbar drawn under a node has to follow the shift.
					if (offsetY > 0)
					{
						CircuitTermination ct = ((FebCircuit)febList[0].FebObj).CircuitTerminator;
						if (ct is BranchNode || ct is GroupNode || ct is JunctionBox)
						{
							CircuitDistributor cd = (CircuitDistributor)ct;
							FebGraphicDistributor fgd = FindDistributorGraphicObject(febList, cd);

							FebGraphicDistributor fgd2 = FindDistributorGraphicObject(LFD, cd);
							// The busbar's top moves with the offset unless it already sits at the
							// node's own y. Its bottom always moves.
							if (fgd2.YminPrint != fgd.YposPrint)
							{
								fgd2.YminPrint += offsetY;
							}
							fgd2.YmaxPrint += offsetY;

							// After a fresh shift in this pass, the chain of feeding distributors
							// is walked upward. The bottom of each busbar at a different x from
							// the one before it is extended by deltaY, so the vertical still
							// reaches the moved group.
							if (deltaY > 0)
							{
								float xPos = fgd2.XposPrint;

								// Each distributor on the chain is expected to have a busbar entry
								// in LFD.
								while (cd != null)
								{
									fgd2 = FindDistributorGraphicObject(LFD, cd);
									if (fgd2.XposPrint != xPos)
									{
										fgd2.YmaxPrint += deltaY;
									}
									xPos = fgd2.XposPrint;

									// The walk stops at the board or busbar trunking at the root
									// of the chain.
									if (cd is DistributionBoard || cd is CircuitBusbarTrunking)
									{
										cd = null;
									}
									else
									{
										cd = cd.FeedingCircuit.FedFrom;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the union of the non-empty print rectangles of the group, or (0,0,0,0) when
		/// there are none. A zero-height horizontal line counts as empty and is left out of the
		/// union.
		/// </summary>
		public RectangleF EnclosingPrintRectangleOfCircuitDoc02(List<FebGraphicObject> febGrfList, Graphics grf, FebFontPenBrush fontPenBrush)
		{
			RectangleF retVal = new RectangleF(0, 0, 0, 0);
			RectangleF rectF;

			foreach (FebGraphicObject febObj in febGrfList)
			{
				rectF = febObj.EnclosingPrintRectangle(grf, fontPenBrush);
				if (!rectF.IsEmpty)
				{
					if (retVal.IsEmpty)
					{
						retVal = rectF;
					}
					else
					{
						retVal = RectangleF.Union(retVal, rectF);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns the first entry whose graphic is tied to the same Guid as the distributor,
		/// skipping entries with no FebObj. Returns null when no entry matches. The cast still
		/// throws if the match is not a FebGraphicDistributor.
		/// </summary>
		public FebGraphicDistributor FindDistributorGraphicObject(List<FebGraphicObject> LFD, CircuitDistributor distributor)
		{
			try
			{
				// First throws InvalidOperationException when nothing matches, and the catch turns
				// that into the null return.
				return (FebGraphicDistributor)LFD.First(e => e.FebObj != null && e.FebObj.Guid == distributor.Guid);
			}
			catch (InvalidOperationException)
			{
			}
			return null;
		}
		#endregion
	}
}
