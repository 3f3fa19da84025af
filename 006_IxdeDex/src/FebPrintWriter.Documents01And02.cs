/*
 * Lays out an overview diagram across print pages and writes conductor markings and a type-2 XML
 * document. The Y and X passes walk a distributor's circuits in order. They recurse into any
 * circuit that ends in another distributor. For each circuit they test its graphic objects against
 * a page clip rectangle, then shift objects that straddle an edge onto the next page. Graphic
 * objects are looked up by Guid in PlantView.OverviewDiagram.OverviewDiagramObjects and moved in
 * place through PrintCoordinateMove. Running maxima, shift totals and the Y pass's page
 * cross-links come back to callers through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MelmeVik;
using FebUtil.Entities;
using System.Xml.Linq;
using System.IO.IsolatedStorage;





namespace IxdeDex
{
    public partial class FebPrintWriter
    {
        //  calculation from DataModel to PrintObject
        //  Document01


        public RectangleF EnclosingPrintRectangleOfCircuitDoc01(FebCircuit circuit, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Starts empty, and the first non-empty element rectangle replaces it rather than
            // being unioned, because a union with the zero rectangle would stretch the result to
            // the origin. For example, an element at (10,10,5,5) unioned with (0,0,0,0) would give
            // (0,0,15,15).
            RectangleF totalRect = new RectangleF(0, 0, 0, 0);
            RectangleF elementRect;

            // A circuit with no objects in the overview diagram yields an empty rectangle.
            if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(circuit.Guid))
            {
                foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.Guid])
                {
                    elementRect = grfObject.EnclosingPrintRectangle(grf, fontPenBrush);
                    if (!elementRect.IsEmpty)
                    {
                        if (totalRect.IsEmpty)
                        {
                            totalRect = elementRect;
                        }
                        else
                        {
                            totalRect = RectangleF.Union(totalRect, elementRect);
                        }
                    }
                }
                // A generator that terminates the circuit is drawn as a separate graphic object,
                // so its rectangle is added to the circuit's extent.
                if (circuit.CircuitTerminator is CircuitGenerator)
                {
                    totalRect = RectangleF.Union(totalRect, PlantView.OverviewDiagram.FindGraphicObjectByObject(circuit.CircuitTerminator).EnclosingPrintRectangle(grf, fontPenBrush));
                }
            }
            return totalRect;

        }


        /// <summary>
        /// Processes circuits in list order, so yMax and crossLinks accumulate across siblings and
        /// across nested distributors reached by recursion.
        /// </summary>
        public void EstablishPrintingYCoordinatesForDistributerDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, CircuitDistributor distributor, ref float Ymax, ref List<PageCrossLink> crossLinks)
        {
            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                EstablishPrintingYCoordinatesForCircuitDoc01(grf, fontPenBrush, rectClip, distributor.DbCircuits[i], ref Ymax, ref crossLinks);
            }
        }

        public void EstablishPrintingYCoordinatesForCircuitDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, FebCircuit circuit, ref float yMax, ref List<PageCrossLink> crossLinks)
        {
            // Cross-link markers for this circuit are placed at the X print position of its first
            // graphic object, so a circuit that is present in the dictionary must have at least
            // one object.
            float xPosPageRef;
            if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(circuit.Guid))
            {
                List<FebGraphicObject> circuitGraphicObjects = PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.Guid];
                xPosPageRef = circuitGraphicObjects[0].XposPrint;
                float yDeltaTotal = 0;
                // This is the set that moves along when a page break is found. With a UPS switch
                // circuit, a new combined list is built, so the list stored in the dictionary is
                // not extended.
                List<FebGraphicObject> graphicObjects = circuitGraphicObjects;
                bool upsObjectChecked = false;
                if (circuit.UpsInCircuit != null)
                {
                    if (circuit.UpsInCircuit.SwitchCircuit != null)
                    {
                        graphicObjects = new List<FebGraphicObject>();
                        graphicObjects.AddRange(circuitGraphicObjects);
                        // Indexes the dictionary directly, so the switch circuit's Guid must be
                        // present or a KeyNotFoundException is thrown.
                        graphicObjects.AddRange(PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.UpsInCircuit.SwitchCircuit.Guid]);
                    }
                    // With internal transformers, only the UPS object is tested for the page edge,
                    // and the circuit's own objects are not tested one by one.
                    if (circuit.UpsInCircuit.InternalTransformers)
                    {
                        FebGraphicObject grfObject = PlantView.OverviewDiagram.FindGraphicObjectByObject(circuit.UpsInCircuit);
                        CheckYPositionOfGraphicObjectDoc01(grf, fontPenBrush, rectClip, grfObject, graphicObjects, xPosPageRef, ref yDeltaTotal, ref yMax, ref crossLinks);
                        upsObjectChecked = true;
                    }
                }
                if (!upsObjectChecked)
                {
                    foreach (FebGraphicObject grfObject in circuitGraphicObjects)
                    {
                        CheckYPositionOfGraphicObjectDoc01(grf, fontPenBrush, rectClip, grfObject, graphicObjects, xPosPageRef, ref yDeltaTotal, ref yMax, ref crossLinks);
                        // Stops at the first object that causes a shift, because the objects below
                        // it have already been pushed by the same delta.
                        // CheckYPositionOfGraphicObjectDoc01 never resets the delta, so no further
                        // check runs once it is positive.
                        if (yDeltaTotal > 0)
                        {
                            break;
                        }
                    }
                }

                // If the circuit was shifted, the termination simply follows by the same delta.
                // Otherwise the termination gets its own check, with a null list so that only it
                // moves.
                FebGraphicObject grfCircuitTermination = PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(circuit.CircuitTerminator);
                if (grfCircuitTermination != null)
                {
                    if (yDeltaTotal > 0)
                    {
                        grfCircuitTermination.PrintCoordinateMove(0, yDeltaTotal);
                    }
                    else
                    {
                        CheckYPositionOfGraphicObjectDoc01(grf, fontPenBrush, rectClip, grfCircuitTermination, null, xPosPageRef, ref yDeltaTotal, ref yMax, ref crossLinks);
                    }
                }
                // A downstream distributor is first moved as a whole by the circuit's shift, then
                // its own circuits are checked against the same clip by recursion.
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (yDeltaTotal > 0)
                    {
                        MovePrintingCoordinatesForDistributorDoc01((CircuitDistributor)circuit.CircuitTerminator, 0, yDeltaTotal);
                    }
                    EstablishPrintingYCoordinatesForDistributerDoc01(grf, fontPenBrush, rectClip, (CircuitDistributor)circuit.CircuitTerminator, ref yMax, ref crossLinks);

                }
            }
        }

        /// <summary>
        /// Pushes an object that crosses the clip's bottom or top edge to just past that edge,
        /// drags the listed objects lying below it, and records a pair of page cross-links.
        /// Example: clip bottom 200, object top 190, bottom 210 gives yDelta = 200 + 0.2 - 190 =
        /// 10.2, so the object's top lands at 200.2. yDelta is only assigned here, never reset, so
        /// callers pass zero.
        /// </summary>
        public void CheckYPositionOfGraphicObjectDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, FebGraphicObject grfObject, List<FebGraphicObject> circuitGraphicObjects, float xPosPageRef, ref float yDelta, ref float yMax, ref List<PageCrossLink> crossLinks)
        {
            RectangleF grfOrginalRect = grfObject.EnclosingPrintRectangle(grf, fontPenBrush);
            // Objects entirely outside the clip are left untouched, and yDelta keeps the value it
            // was passed.
            if (rectClip.IntersectsWith(grfOrginalRect))
            {
                // The bottom edge is tested first, so an object taller than the clip, crossing
                // both edges, takes this branch.
                if (grfOrginalRect.Bottom > rectClip.Bottom)
                {
                    yDelta = rectClip.Bottom + 0.2f - grfOrginalRect.Top;
                    // The first link marks the break at the object's old top. The second, with
                    // PageRefUp set, sits 50 units below the clip bottom.
                    crossLinks.Add(new PageCrossLink() { ObjectBreakingPage = grfObject, Xpos = xPosPageRef, Ypos = grfOrginalRect.Top, PageRefUp = false });
                    crossLinks.Add(new PageCrossLink() { ObjectBreakingPage = grfObject, Xpos = xPosPageRef, Ypos = rectClip.Bottom + 50, PageRefUp = true });
                }
                else if (grfOrginalRect.Top < rectClip.Top)
                {
                    // Example: clip top 100, object top 95 gives yDelta = 100 + 0.2 - 95 = 5.2.
                    yDelta = rectClip.Top + 0.2f - grfOrginalRect.Top;
                    crossLinks.Add(new PageCrossLink() { ObjectBreakingPage = grfObject, Xpos = xPosPageRef, Ypos = grfOrginalRect.Top, PageRefUp = false });
                    crossLinks.Add(new PageCrossLink() { ObjectBreakingPage = grfObject, Xpos = xPosPageRef, Ypos = rectClip.Bottom + 50, PageRefUp = true });
                }
                if (yDelta > 0)
                {
                    if (circuitGraphicObjects != null)
                    {
                        foreach (FebGraphicObject grfObjectMove in circuitGraphicObjects)
                        {
                           // Only objects starting at or below the breaking object's original
                           // bottom move, so the objects above it stay on the current page.
                           if (grfObjectMove.EnclosingPrintRectangle(grf, fontPenBrush).Top >= grfOrginalRect.Bottom)
                            {
                                grfObjectMove.PrintCoordinateMove(0, yDelta);
                            }
                        }
                    }
                    // The breaking object is moved separately, since its own top lies above its
                    // bottom and fails the filter above.
                    grfObject.PrintCoordinateMove(0, yDelta);
                    // yMax grows by each shift, so the total printed height includes the inserted
                    // page gaps.
                    yMax = yMax + yDelta;
                }
            }
        }


        /// <summary>
        /// Each circuit gets a fresh xDelta. When a circuit shifts right, every later sibling
        /// circuit is moved by the same amount so their spacing is kept. This includes its objects,
        /// its UPS switch circuit objects, its termination and any nested distributor. The shifts
        /// are summed into xMaxTotal.
        /// </summary>
        public void EstablishPrintingXCoordinatesForDistributerDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, CircuitDistributor distributor, ref float Xmax, ref float xDeltaTotal)
        {
            float xDelta;
            float xMaxTotal = 0F;
            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                xDelta = 0;
                EstablishPrintingXCoordinatesForCircuitDoc01(grf, fontPenBrush, rectClip, distributor.DbCircuits[i], ref Xmax, ref xDelta);
                if (xDelta > 0)
                {
                    for (int j = i + 1; j < distributor.DbCircuits.Count; j++)
                    {
                        if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(distributor.DbCircuits[j].Guid))
                        {
                            foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[distributor.DbCircuits[j].Guid])
                            {
                                grfObject.PrintCoordinateMove(xDelta, 0);
                            }
                            if (distributor.DbCircuits[j].UpsInCircuit?.SwitchCircuit != null)
                            {
                                foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[distributor.DbCircuits[j].UpsInCircuit.SwitchCircuit.Guid])
                                {
                                    grfObject.PrintCoordinateMove(xDelta, 0);
                                }
                            }
                            // The termination result is used without a null check, so every later
                            // sibling present in the dictionary needs a termination graphic or a
                            // NullReferenceException follows.
                            PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(distributor.DbCircuits[j].CircuitTerminator).PrintCoordinateMove(xDelta, 0);
                            if (distributor.DbCircuits[j].CircuitTerminator is CircuitDistributor)
                            {
                                MovePrintingCoordinatesForDistributorDoc01((CircuitDistributor)distributor.DbCircuits[j].CircuitTerminator, xDelta, 0);
                            }
                        }
                    }
                    xMaxTotal += xDelta;
                }
            }
            // The distributor's own objects move by the sum of all sibling shifts, and that sum is
            // added to the caller's total so the caller can shift its later siblings too.
            if (xMaxTotal > 0)
            {
                if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(distributor.Guid))
                {
                    foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[distributor.Guid])
                    {
                        grfObject.PrintCoordinateMove(xMaxTotal, 0);
                    }
                }
                xDeltaTotal = xDeltaTotal + xMaxTotal;
            }
            if (distributor.DbCircuits.Count > 0)
            {
                // Scans from the last circuit backward to find the last one that is present in the
                // overview and ends in a sub-distributor. Only that circuit widens the
                // distributor.
                for (int i = distributor.DbCircuits.Count - 1; i >= 0; i--)
                {
                    if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(distributor.DbCircuits[i].Guid) &&  distributor.DbCircuits[i].CircuitTerminator is CircuitDistributor)
                    {
                        FebGraphicDistributor grfDistributer = (FebGraphicDistributor)PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(distributor);
                        // Widens the distributor's graphic to reach 15 past that circuit's first
                        // object. Example: XmaxPrint 120 and XposPrint 130 give 145. The cast
                        // throws if the termination graphic is not an FebGraphicDistributor.
                        grfDistributer.XmaxPrint = Math.Max(grfDistributer.XmaxPrint, PlantView.OverviewDiagram.OverviewDiagramObjects[distributor.DbCircuits[i].Guid][0].XposPrint + 15);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The X counterpart of the Y pass. Shifts are added into the caller's xDeltaTotal rather
        /// than replacing it, and the distributor pass passes zero for each circuit.
        /// </summary>
        public void EstablishPrintingXCoordinatesForCircuitDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, FebCircuit circuit, ref float xMax, ref float xDeltaTotal)
        {
            if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(circuit.Guid))
            {
                List<FebGraphicObject> circuitGraphicObjects = PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.Guid];
                float xDelta = 0;
                List<FebGraphicObject> graphicObjects = circuitGraphicObjects;
                bool upsObjectChecked = false;
                if (circuit.UpsInCircuit != null)
                {
                    if (circuit.UpsInCircuit.SwitchCircuit != null)
                    {
                        graphicObjects = new List<FebGraphicObject>();
                        graphicObjects.AddRange(circuitGraphicObjects);
                        graphicObjects.AddRange(PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.UpsInCircuit.SwitchCircuit.Guid]);
                    }
                    if (circuit.UpsInCircuit.InternalTransformers)
                    {
                        FebGraphicObject grfObject = PlantView.OverviewDiagram.FindGraphicObjectByObject(circuit.UpsInCircuit);
                        CheckXPositionOfGraphicObjectDoc01(grf, fontPenBrush, rectClip, ref xMax, grfObject, graphicObjects, ref xDeltaTotal);
                        upsObjectChecked = true;
                    }
                }
                if (!upsObjectChecked)
                {
                    foreach (FebGraphicObject grfObject in circuitGraphicObjects)
                    {
                        CheckXPositionOfGraphicObjectDoc01(grf, fontPenBrush, rectClip, ref xMax, grfObject, graphicObjects, ref xDeltaTotal);
                        // Stops at the first object that pushes the circuit right, because
                        // CheckXPositionOfGraphicObjectDoc01 has already moved every object in the
                        // list by that amount.
                        if (xDeltaTotal > 0)
                        {
                            break;
                        }
                    }
                }

                FebGraphicObject grfCircuitTermination = PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(circuit.CircuitTerminator);
                // Unlike the Y pass, the termination is only moved by an accumulated shift and is
                // never tested against the clip itself.
                if (grfCircuitTermination != null && xDeltaTotal > 0)
                {
                    grfCircuitTermination.PrintCoordinateMove(xDeltaTotal, 0);
                }
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (xDeltaTotal > 0)
                    {
                        MovePrintingCoordinatesForDistributorDoc01((CircuitDistributor)circuit.CircuitTerminator, xDeltaTotal, 0);
                    }
                    // A nested distributor starts its own accumulator at zero. Its shift is then
                    // added to this circuit's total, so the outer distributor moves later siblings
                    // by the combined amount.
                    xDelta = 0;
                    EstablishPrintingXCoordinatesForDistributerDoc01(grf, fontPenBrush, rectClip, (CircuitDistributor)circuit.CircuitTerminator, ref xMax, ref xDelta);
                    xDeltaTotal = xDeltaTotal + xDelta;
                }
            }
        }

        /// <summary>
        /// Unlike the Y check, xDelta is local and starts at zero on each call. Every listed object
        /// moves, whatever its position, and no cross-links are recorded. Example: clip right 300,
        /// object left 290, right 310 gives xDelta = 300 + 0.2 - 290 = 10.2.
        /// </summary>
        public void CheckXPositionOfGraphicObjectDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, ref float xMax, FebGraphicObject grfObject, List<FebGraphicObject> circuitGraphicObjects, ref float xdeltaTotal)
        {
            float xDelta = 0;
            RectangleF grfOrginalRect = grfObject.EnclosingPrintRectangle(grf, fontPenBrush);
            if (rectClip.IntersectsWith(grfOrginalRect))
            {
                if (grfOrginalRect.Right > rectClip.Right)
                {
                    xDelta = rectClip.Right + 0.2f - grfOrginalRect.Left;
                }
                else if (grfOrginalRect.Left < rectClip.Left)
                {
                    xDelta = rectClip.Left + 0.2f - grfOrginalRect.Left;
                }
                if (xDelta > 0)
                {
                    if (circuitGraphicObjects != null)
                    {
                        foreach (FebGraphicObject grfObjectMove in circuitGraphicObjects)
                        {
                            grfObjectMove.PrintCoordinateMove(xDelta, 0);
                        }
                    }
                    xdeltaTotal = xdeltaTotal + xDelta;
                    // Both totals grow by the same shift: xdeltaTotal drives moves by the callers,
                    // and xMax tracks the overall width.
                    xMax = xMax + xDelta;
                }
            }
        }



        /// <summary>
        /// Moves a distributor's whole subtree by the given offsets: its own objects, then each
        /// circuit's objects, termination, nested distributor by recursion, and UPS switch circuit
        /// objects. A circuit missing from the dictionary is skipped entirely, including its
        /// terminator.
        /// </summary>
        public void MovePrintingCoordinatesForDistributorDoc01(CircuitDistributor distributor, float xDelta, float yDelta)
        {
            if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(distributor.Guid))
            {
                foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[distributor.Guid])
                {
                    grfObject.PrintCoordinateMove(xDelta, yDelta);
                }
            }
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(circuit.Guid))
                {
                    foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.Guid])
                    {
                        grfObject.PrintCoordinateMove(xDelta, yDelta);
                    }
                    FebGraphicObject grfCircuitTermination = PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(circuit.CircuitTerminator);
                    if (grfCircuitTermination != null)
                    {
                        grfCircuitTermination.PrintCoordinateMove(xDelta, yDelta);
                    }
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        MovePrintingCoordinatesForDistributorDoc01((CircuitDistributor)circuit.CircuitTerminator, xDelta, yDelta);
                    }
                    if (circuit.UpsInCircuit?.SwitchCircuit != null)
                    {
                        foreach (FebGraphicObject grfObject in PlantView.OverviewDiagram.OverviewDiagramObjects[circuit.UpsInCircuit.SwitchCircuit.Guid])
                        {
                            grfObject.PrintCoordinateMove(xDelta, yDelta);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that returns true on the first circuit, at any nesting depth, whose
        /// enclosing rectangle meets the clip. A distributor without circuits gives false, and the
        /// distributor's own objects are not tested.
        /// </summary>
        public bool CheckIfPageIsInUseDoc01(Graphics grf, FebFontPenBrush fontPenBrush, RectangleF rectClip, CircuitDistributor distributor)
        {
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (rectClip.IntersectsWith(EnclosingPrintRectangleOfCircuitDoc01(circuit, grf, fontPenBrush)))
                {
                    return true;
                }
                if ((circuit.CircuitTerminator is CircuitDistributor) && (CheckIfPageIsInUseDoc01(grf, fontPenBrush, rectClip, (CircuitDistributor)circuit.CircuitTerminator)))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Draws one marker for each of L1, L2, L3 and N, starting 1.5 from the given position and
        /// stepping 0.8. On the overview diagram the markers run down the Y axis, rotated 270.
        /// Otherwise they run along X.
        /// </summary>
        public void XmlDocumentConductorMarking(XElement parentNode, FebCircuit circuit, float xPos, float yPos, bool overviewDiagram)
        {
            float xConductors;
            float yConductors;
            float xDelta;
            float yDelta;
            float rotation;

            xConductors = xPos;
            yConductors = yPos;
            xDelta = 0;
            yDelta = 0;
            rotation = 0;
            if (overviewDiagram)
            {
                yConductors = yConductors + 1.5F;
                yDelta = 0.8F;
                rotation = 270;
            }
            else
            {
                xConductors = xConductors + 1.5F;
                xDelta = 0.8F;
            }
            if (LiveConductorArrangement.IsWithL1(circuit.LiveConductorArrangement))
            {
                CreatePointDrawingElement(parentNode, XmlLineConductor, xConductors, yConductors, rotation, 0.2F, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
            }
            // The position advances even when a conductor is absent, so each conductor keeps a
            // fixed slot. Example: overview with yPos 10 puts L1 at 11.5, L2 at 12.3, L3 at 13.1
            // and N at 13.9.
            xConductors = xConductors + xDelta;
            yConductors = yConductors + yDelta;
            if (LiveConductorArrangement.IsWithL2(circuit.LiveConductorArrangement))
            {
                CreatePointDrawingElement(parentNode, XmlLineConductor, xConductors, yConductors, rotation, 0.2F, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
            }
            xConductors = xConductors + xDelta;
            yConductors = yConductors + yDelta;
            if (LiveConductorArrangement.IsWithL3(circuit.LiveConductorArrangement))
            {
                CreatePointDrawingElement(parentNode, XmlLineConductor, xConductors, yConductors, rotation, 0.2F, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
            }
            xConductors = xConductors + xDelta;
            yConductors = yConductors + yDelta;
            if (LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement))
            {
                CreatePointDrawingElement(parentNode, XmlNeutralConductor, xConductors, yConductors, rotation, 0.2F, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
            }
        }

        /// <summary>
        /// Builds an ISO-8859-1 document with a general section, then adds distributor content from
        /// either the whole plant or the active distributor. It returns null when no distributor
        /// produced content, so callers must handle null.
        /// </summary>
        public XDocument XmlDocument02(FebXmlMasterItem pInfo, bool printAll)
        {
            float xskip;
            float yskip;
            bool createDocument;
            int count = 0;

            XDocument xDoc = new XDocument();
            xDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement root = new XElement("FEBDOK_DocumentXML_Type2");            
            XmlDocumentGeneral(root, true, true);
            // A3 uses 265 and 358, and every other paper size uses 275 and 138. Both values go
            // unchanged to each XmlDocument02Distributor call.
            if (pInfo.PaperSize == PrintSizeEnum.A3)
            {
                xskip = 265;
                yskip = 358;
            }
            else
            {
                xskip = 275;
                yskip =138;
            }
            CircuitDistributor distributor = PlantView.ActiveDistributor;
            if (printAll)
            {
                createDocument = false;
                if (FebPlant.NetworkDefinition is HighVoltageNetwork)
                {
                    // The high-voltage board is written before the start board, and both calls
                    // share the same count through ref.
                    createDocument = XmlDocument02Distributor(FebPlant.HighVoltageDistributionBoard, root, false, xskip, yskip, ref count);
                }
                // The call is the left operand of ||, so the start board is always processed even
                // when the high-voltage board already produced content. With the operands swapped,
                // short-circuiting would skip it.
                createDocument = XmlDocument02Distributor(FebPlant.StartDistributionBoard, root, true, xskip, yskip, ref count) || createDocument;
            }
            else
            {
                createDocument = XmlDocument02Distributor(distributor, root, false, xskip, yskip, ref count);
            }
            // The root is attached only when at least one distributor reported content.
            if (createDocument)
            {
                xDoc.Add(root);
            }
            else
            {
                xDoc = null;
            }
            return xDoc;
        }



    }
    //  end of class
}
//  end of namespace
