/*
 * Turns the plant's overview diagram into an XML print document by cutting the diagram into a grid
 * of equal page rectangles and writing one DiagramPage element for each grid cell that holds
 * content. FindNumberOfPrintPagesDoc01 runs first. It measures every graphic object, lets the
 * distributor layout passes adjust print positions and grow the grid, and fills a row-major list
 * that gives each cell a page number or zero. XmlDocument01 then walks that list page by page and
 * turns each object in the cell into page-local drawing elements. It also adds continuation marks,
 * busbar trunking tap-off labels and page references for the cross links collected during layout.
 */
using MelmeVik;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;


namespace IxdeDex
{
    public partial class FebPrintWriter
    {
        /// <summary>
        /// Builds the document for one paper size and orientation; language only selects the
        /// resource text written for an undefined network. Pages are appended in the order of their
        /// numbers, and each page's elements are positioned relative to that page's top-left
        /// corner, so every page starts at 0,0.
        /// </summary>
        public XDocument XmlDocument01(FebXmlMasterItem pInfo, CountryEnum language)
        {
            XDocument pXmlDocument = new XDocument();
            pXmlDocument.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement DocElement;

            //Sheet size
            float PrintingWidth = 0, PrintingHeight = 0;

            // Grid width, grid height and count of used pages; all three are filled by
            // FindNumberOfPrintPagesDoc01 through ref parameters.
            int NoOfPagesOnWidth = 0;
            int NoOfPagesOnHeight = 0;
            int NoOfPages = 0;

            // colourCode and marking live outside the object loop; only the protective device case
            // sets them, and it overwrites both before they are used.
            string colourCode = XmlColourBlack;
            string marking = "";
            string ObjectTypeText = "";
            string lineStyle = XmlLineStyleSolid;
            // XposEnd and YposEnd matter only for two-point elements; point symbols leave them at
            // -0.1.
            float Xpos, XposEnd, Ypos, YposEnd;
            bool isBusbar, isCircuitOrLine, addObj, left, right;
            
            // DocumentPages is row-major with one entry per grid cell: a page number counted from
            // 1 for a used cell, 0 for an empty one. crossLinks gathers positions that get a
            // reference to the page above or below.
            List<int> DocumentPages = new List<int>();
            List<PageCrossLink> crossLinks = new List<PageCrossLink>();
           
            DocElement = new XElement("FEBDOK_DocumentXML_Type1");
            // XmlDocumentGeneral writes the root's general part before any page is added.
            XmlDocumentGeneral(DocElement, true, true);
            // Printable area per sheet, in the same units as the objects' print positions. Only
            // the five A-sizes set a value; any other PaperSize leaves both at zero.
            switch (pInfo.PaperSize)
            {
                case PrintSizeEnum.A0:
                    if (pInfo.Orientation == PrintOrientationEnum.Portrait)
                    {
                        PrintingWidth = 790;
                        PrintingHeight = 1126;
                    }
                    else
                    {
                        // Landscape is not portrait with the sides swapped: A0 portrait is 790 by
                        // 1126, landscape 1148 by 788.
                        PrintingWidth = 1148;
                        PrintingHeight = 788;
                    }
                    break;
                case PrintSizeEnum.A1:
                    if (pInfo.Orientation == PrintOrientationEnum.Portrait)
                    {
                        PrintingWidth = 544;
                        PrintingHeight = 778;
                    }
                    else
                    {
                        PrintingWidth = 800;
                        PrintingHeight = 522;
                    }
                    break;
                case PrintSizeEnum.A2:
                    if (pInfo.Orientation == PrintOrientationEnum.Portrait)
                    {
                        PrintingWidth = 370;
                        PrintingHeight = 532;
                    }
                    else
                    {
                        PrintingWidth = 554;
                        PrintingHeight = 348;
                    }
                    break;
                case PrintSizeEnum.A3:
                    if (pInfo.Orientation == PrintOrientationEnum.Portrait)
                    {
                        PrintingWidth = 247;
                        PrintingHeight = 358;
                    }
                    else
                    {
                        PrintingWidth = 380;
                        PrintingHeight = 225;
                    }
                    break;
                case PrintSizeEnum.A4:
                    if (pInfo.Orientation == PrintOrientationEnum.Portrait)
                    {
                        PrintingWidth = 160;
                        PrintingHeight = 235;
                    }
                    else
                    {
                        PrintingWidth = 257;
                        PrintingHeight = 138;
                    }
                    break;
            }
            // Must run before the page loop, because it sets every object's print position that
            // the loop reads and yields the grid size, the page map and the cross links.
            FindNumberOfPrintPagesDoc01(PrintingWidth, PrintingHeight, ref NoOfPagesOnWidth, ref NoOfPagesOnHeight,
                ref NoOfPages, ref DocumentPages, ref crossLinks);

            // One pass per used page, 1 to NoOfPages; empty grid cells never get a DiagramPage.
            for (int i = 1; i <= NoOfPages; i++)
            {
                // Each page element gets a fixed header before its drawing elements;
                // ReferenceDesignation is written empty.
                XElement EleDiagramPage = new XElement("DiagramPage");
                SavePrintObjectToXml(EleDiagramPage, i.ToString(), "PageNumber");
                SavePrintObjectToXml(EleDiagramPage, "", "ReferenceDesignation");
                // The live-conductor count is fixed at 3, and voltage, distribution type and
                // design basis come from the start distribution board, so only PageNumber differs
                // between page headers.
                SavePrintObjectToXml(EleDiagramPage, 3, "NumberOfLiveConductors");
                SavePrintObjectToXml(EleDiagramPage, FebPlant.StartDistributionBoard.Un, "NominalVoltage");
                SavePrintObjectToXml(EleDiagramPage, FebGui.WinForms.DistributionBoardOperationEnumText.ToText(FebPlant.StartDistributionBoard.DistributionBoardOperation), "DistributionType");
                SavePrintObjectToXml(EleDiagramPage, FebPlant.StartDistributionBoard.DesignBasis, "DesignBasis");


                XElement DrawingElements = new XElement("DrawingElements");
                // The container is attached at once and filled afterwards; later additions still
                // show in the page because XElement.Add attaches an element that has no parent
                // directly rather than copying it.
                EleDiagramPage.Add(DrawingElements);

                // Searches the grid for the cell numbered i. Every number from 1 to NoOfPages was
                // added to DocumentPages, so the search stops on a match.
                int ii = 0;
                while ((DocumentPages[ii] != i) && (ii < DocumentPages.Count))
                {
                    ii++;
                }
                if (ii < DocumentPages.Count)
                {
                    // ii is the row-major cell index. Example with 3 pages across: ii = 4 gives
                    // PageRow 1 and PageColumn 1, so contentRect starts at PrintingWidth,
                    // PrintingHeight.
                    int PageRow = ii / NoOfPagesOnWidth;
                    int PageColumn = ii - PageRow * NoOfPagesOnWidth;
                    // contentRect is the cell in diagram print coordinates; translateContentRect
                    // is the same size at the origin and is the clip area once positions are
                    // shifted by contentRect's corner.
                    RectangleF contentRect = new RectangleF((PageColumn*PrintingWidth), 
                        (PageRow*PrintingHeight), PrintingWidth, PrintingHeight);
                    RectangleF translateContentRect = new RectangleF(0, 0, PrintingWidth, PrintingHeight);
                    // Busbar trunkings drawn on this page, kept for the tap-off label pass after
                    // the object loop.
                    List<FebGraphicObject> CrossLinkObjects = new List<FebGraphicObject>();


                    // Every object of the diagram is tested against this page, so the work grows
                    // with pages times objects.
                    foreach (List<FebGraphicObject> GraphicObjectList in PlantView.OverviewDiagram.OverviewDiagramObjects.Values)
                    {
                        foreach (FebGraphicObject Obj in GraphicObjectList)
                        {
                            lineStyle = XmlLineStyleSolid;
                            // Matching is on the exact runtime class name, here and in the switch
                            // below, so a subclass with another name takes the ordinary path.
                            String ObjectType = Obj.GetType().Name;
                            // Ordinary objects belong to the page holding their anchor point.
                            // RectangleF.Contains includes the left and top edges but not the
                            // right and bottom, so an anchor exactly on a boundary lands on one
                            // page only.
                            if ((ObjectType != "FebGraphicBranchNode") && (ObjectType != "FebGraphicBusbarTrunking") && (ObjectType != "FebGraphicDistributionBoard") && (ObjectType != "FebGraphicGroupNode"))
                            {
                                addObj = contentRect.Contains(Obj.XposPrint, Obj.YposPrint);
                            }
                            else
                            {
                                // Distributor objects (branch nodes, busbar trunkings,
                                // distribution boards, group nodes) can span pages, so their
                                // extent box is tested first. Within that, one is drawn only if
                                // its own anchor X or the anchor X of at least one of its circuits
                                // lies between the page's left and right edges, both inclusive.
                                if (contentRect.IntersectsWith(new RectangleF(((FebGraphicDistributor)Obj).XminPrint, ((FebGraphicDistributor)Obj).YminPrint, ((FebGraphicDistributor)Obj).XmaxPrint- ((FebGraphicDistributor)Obj).XminPrint, ((FebGraphicDistributor)Obj).YmaxPrint- ((FebGraphicDistributor)Obj).YminPrint)))
                                {
                                    addObj = false;
                                    left = false; right = false;
                                    if ((Obj.XposPrint >= contentRect.Left) && (Obj.XposPrint <= contentRect.Right))
                                    {
                                        addObj = true;
                                    }
                                    // Circuits without a diagram entry are skipped; for the others
                                    // the X of the first graphic object decides whether the
                                    // circuit is on this page, to its left or to its right.
                                    foreach (FebCircuit DbCircuit in ((CircuitDistributor)Obj.FebObj).DbCircuits)
                                    {
                                        if (PlantView.OverviewDiagram.OverviewDiagramObjects.ContainsKey(DbCircuit.Guid))
                                        {
                                            Xpos = PlantView.OverviewDiagram.OverviewDiagramObjects[DbCircuit.Guid][0].XposPrint;
                                            if ((Xpos >= contentRect.Left) && (Xpos <= contentRect.Right))
                                            {
                                                addObj = true;
                                            }
                                            else if (Xpos < contentRect.Left)
                                            {
                                                left = true;
                                            }
                                            else
                                            {
                                                right = true;
                                            }
                                        }
                                    }
                                    // When part of the distributor lies beside the page, a
                                    // continuation text goes at that page edge at the
                                    // distributor's Y. It names the page numbered one lower or
                                    // higher in sequence: on page 4 it reads 3 /... at the left
                                    // edge and 5 /... at the right.
                                    if (addObj)
                                    {
                                        if (left || (Obj.XposPrint < contentRect.Left))
                                        {
                                            CreateTextDrawingElement(DrawingElements, XmlText, 0, Obj.YposPrint - contentRect.Top, 0,
                                                (i - 1).ToString() + " /...  ", XmlColourBlack, XmlTextAlignmentRight, XmlTextVerticalAlignmentMiddle, 2);
                                        }
                                        if (right || (Obj.XposPrint > contentRect.Right))
                                        {
                                            CreateTextDrawingElement(DrawingElements, XmlText, contentRect.Width, Obj.YposPrint - contentRect.Top, 0,
                                                "  " + (i + 1).ToString() + " /...", XmlColourBlack, XmlTextAlignmentLeft, XmlTextVerticalAlignmentMiddle, 2);
                                        }
                                    }
                                }
                                else
                                {
                                    addObj = false;
                                }
                            }

                            if (addObj)
                            {
                                // From here on all coordinates are page-local: print position
                                // minus the page's top-left corner.
                                Xpos = Obj.XposPrint - contentRect.Left;
                                Ypos = Obj.YposPrint - contentRect.Top;
                                XposEnd = -0.1f;
                                YposEnd = -0.1f;
                                isBusbar = false;
                                isCircuitOrLine = false;
                                lineStyle = XmlLineStyleSolid;
                                ObjectType = Obj.GetType().Name;
                                // The runtime type name picks the XML symbol. Most cases only set
                                // ObjectTypeText; the flags set here and the checks after the
                                // switch decide how the element is written.
                                switch (ObjectType)
                                {
                                    case "FebGraphicBellTransformer":
                                        ObjectTypeText = XmlBellTransformer;
                                        break;
                                    case "FebGraphicBranchNode":
                                        ObjectTypeText = XmlBranchNode;
                                        isBusbar = true;
                                        break;
                                    case "FebGraphicBusbarTrunking":
                                        ObjectTypeText = XmlBusbarTrunking;
                                        isBusbar = true;
                                        // Only busbar trunkings get tap-off distance labels in the
                                        // pass after the object loop.
                                        CrossLinkObjects.Add(Obj);
                                        break;
                                    case "FebGraphicCable":
                                        ObjectTypeText = XmlCable;
                                        // A cable runs from its anchor to its stored end point;
                                        // without CableBts it is drawn dotted.
                                        XposEnd = ((FebGraphicCable)Obj).XposEndPrint - contentRect.Left;
                                        YposEnd = ((FebGraphicCable)Obj).YposEndPrint - contentRect.Top;
                                        if (((CircuitCable)Obj.FebObj).CableBts == null)
                                        {
                                            lineStyle = XmlLineStyleDot;
                                        }
                                        isCircuitOrLine = true;
                                        break;
                                    case "FebGraphicCircuit":
                                        ObjectTypeText = XmlLine;
                                        isCircuitOrLine = true;
                                        XposEnd = Xpos;
                                        // A circuit is a vertical line of VerticalHeight from its
                                        // anchor, toward larger Y at rotation 0 and toward smaller
                                        // Y otherwise. Example: anchor Y 40 and height 12 give an
                                        // end Y of 52 or 28.
                                        if (Obj.Rotation == 0)
                                        {
                                            YposEnd = Ypos + Obj.VerticalHeight;
                                        }
                                        else
                                        {
                                            YposEnd = Ypos - Obj.VerticalHeight;
                                        }
                                        // Conductor marking elements for the circuit are written
                                        // at its anchor as well.
                                        XmlDocumentConductorMarking(DrawingElements, ((FebCircuit)Obj.FebObj), Xpos, Ypos, true);
                                        break;
                                    case "FebGraphicContactor":
                                        ObjectTypeText = XmlContactor;
                                        break;
                                    case "FebGraphicControlLoad":
                                        ObjectTypeText = XmlControlCircuit;
                                        break;
                                    case "FebGraphicDisconnector":
                                        ObjectTypeText = XmlDisconnector;
                                        break;
                                    case "FebGraphicDistributedLoad":
                                        ObjectTypeText = XmlDistributedLoad;
                                        break;
                                    case "FebGraphicDistributionBoard":
                                        ObjectTypeText = XmlDistributionBoard;
                                        isBusbar = true;
                                        break;
                                    case "FebGraphicEarthElectrode":
                                        ObjectTypeText = XmlEarthElectrode;
                                        break;
                                    case "FebGraphicEquipotentialBonding":
                                        ObjectTypeText = XmlEquipotentialBonding;
                                        break;
                                    case "FebGraphicFixedLoad":
                                        ObjectTypeText = XmlFixedLoad;
                                        break;
                                    case "FebGraphicGenerator":
                                        ObjectTypeText = XmlGenerator;
                                        break;
                                    case "FebGraphicGroupNode":
                                        ObjectTypeText = XmlGroupBusbar;
                                        isBusbar = true;
                                        break;

                                    case "FebGraphicHighLowVoltageNetwork":
                                        ObjectTypeText = XmlNetwork;
                                        // The network symbol is written here in full, so the
                                        // generic point path below skips XmlNetwork. A defined
                                        // network gets a solid outline with a diagonal-cross fill;
                                        // an undefined one gets a dotted outline, no fill and a
                                        // red resource text in the requested language.
                                        if (FebPlant.NetworkDefinition.DataDefined)
                                        {
                                            CreatePointDrawingElement(DrawingElements, ObjectTypeText, Xpos,
                                                Ypos, Obj.Rotation, 0.1f, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite,
                                                XmlFillStyleDiagonalCross, 2, XmlColourBlack, ".", ".", ".", ".", XmlTextAlignmentLeft,
                                                XmlTextVerticalAlignmentBottom);
                                        }
                                        else
                                        {
                                            CreatePointDrawingElement(DrawingElements, ObjectTypeText, Xpos,
                                                Ypos, Obj.Rotation, 0.1f, XmlColourBlack, XmlLineStyleDot, XmlColourWhite, XmlFillStyleNone, 2, XmlColourRed,
                                                FebGui.WinForms.FebText.GetRCString("IDS_NETT_IKKE_DEFINERT", language), ".", ".", ".",
                                                XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
                                        }
                                        break;
                                    case "FebGraphicJunctionBox":
                                        ObjectTypeText = XmlJunctionBox;
                                        break;
                                    // Lines, like rectangles, take their stored end point, shifted
                                    // to page coordinates like the start.
                                    case "FebGraphicLine":
                                        ObjectTypeText = XmlLine;
                                        XposEnd = ((FebGraphicLine)Obj).XposEndPrint - contentRect.Left;
                                        YposEnd = ((FebGraphicLine)Obj).YposEndPrint - contentRect.Top;
                                        isCircuitOrLine = true;
                                        break;
                                    case "FebGraphicLoadSwitch":
                                        ObjectTypeText = XmlLoadSwitch;
                                        break;
                                    case "FebGraphicLoadSwitchDisconnector":
                                        ObjectTypeText = XmlSwitchDisconnector;
                                        break;
                                    case "FebGraphicLuminaire":
                                        ObjectTypeText = XmlLuminaire;
                                        break;
                                    case "FebGraphicMeter":
                                        ObjectTypeText = XmlMeter;
                                        break;
                                    case "FebGraphicMotorLoad":
                                        ObjectTypeText = XmlMotor;
                                        break;
                                    case "FebGraphicProtectiveDevice":
                                        // Without a selected device the symbol falls back to a
                                        // dotted fuse; otherwise the tripping class picks fuse,
                                        // bimetal, MCB, MCB with RCD or, for any other class,
                                        // circuit breaker.
                                        if (((CircuitProtectiveDevice)Obj.FebObj).ProtectiveDeviceUsed == null)
                                        {
                                            ObjectTypeText = XmlFuse;
                                            lineStyle = XmlLineStyleDot;
                                            colourCode = XmlColourBlack;
                                        }
                                        else
                                        {
                                            switch ((((ProtectiveDevice)((CircuitProtectiveDevice)Obj.FebObj).ProtectiveDeviceUsed)).TrippingClass)
                                            {
                                                case TrippingClassEnum.Bimetal:
                                                case TrippingClassEnum.MotorProtection:
                                                    ObjectTypeText = XmlBimetal;
                                                    break;
                                                case TrippingClassEnum.HRC:
                                                case TrippingClassEnum.Diazed:
                                                case TrippingClassEnum.Neozed:
                                                case TrippingClassEnum.Minized:
                                                case TrippingClassEnum.Silized:
                                                    ObjectTypeText = XmlFuse;
                                                    break;
                                                case TrippingClassEnum.MCBOverload:
                                                case TrippingClassEnum.MCB:
                                                    ObjectTypeText = XmlMcb;
                                                    break;
                                                case TrippingClassEnum.RCBO:
                                                    ObjectTypeText = XmlMcbRcd;
                                                    break;
                                                default:
                                                    ObjectTypeText = XmlCircuitBreaker;
                                                    break;
                                            }
                                        }

                                        // Check status sets the outline colour: errors red with an
                                        // @ marking, warnings blue, anything else black. The
                                        // device is written here, so the generic point path
                                        // excludes it by type name.
                                        colourCode = XmlColourBlack;
                                        switch (((CircuitProtectiveDevice)Obj.FebObj).CheckedStatus)
                                        {
                                            case ProtectiveDeviceErrorWarningEnum.Errors:
                                                colourCode = XmlColourRed;
                                                marking = "@";
                                                break;
                                            case ProtectiveDeviceErrorWarningEnum.Warnings:
                                                colourCode = XmlColourBlue;
                                                marking = "";
                                                break;
                                            default:
                                                colourCode = XmlColourBlack;
                                                marking = "";
                                                break;
                                        }
                                        CreatePointDrawingElement(DrawingElements, ObjectTypeText, Xpos,
                                                Ypos, Obj.Rotation, 0.1f, colourCode, lineStyle, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack,
                                                ".", ".", ".",
                                                marking, XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
                                        break;
                                    case "FebGraphicRcd":
                                        ObjectTypeText = XmlRcd;
                                        break;
                                    case "FebGraphicRcm":
                                        ObjectTypeText = XmlRcm;
                                        break;
                                    case "FebGraphicRectangle":
                                        ObjectTypeText = XmlRectangle;
                                        XposEnd = ((FebGraphicRectangle)Obj).XposEndPrint - contentRect.Left;
                                        YposEnd = ((FebGraphicRectangle)Obj).YposEndPrint - contentRect.Top;
                                        isCircuitOrLine = true;
                                        break;
                                    case "FebGraphicRingLoad":
                                        ObjectTypeText = XmlRingCircuit;
                                        break;
                                    case "FebGraphicSpareCircuit":
                                        // A spare circuit is a fixed 10-unit line toward larger Y
                                        // from its anchor.
                                        ObjectTypeText = XmlLine;
                                        XposEnd = Xpos;
                                        YposEnd = Ypos + 10;
                                        isCircuitOrLine = true;
                                        break;
                                    case "FebGraphicSpd":
                                        ObjectTypeText = XmlSpd;
                                        break;
                                    case "FebGraphicTransformer":
                                        ObjectTypeText = XmlTransformer;
                                        break;

                                    case "FebGraphicUps":
                                        ObjectTypeText = XmlUps;
                                        // Feed stubs 2 units long: two, at 2 units either side of
                                        // the anchor, when there is a separate static-switch
                                        // feeder, otherwise one at the anchor. The UPS symbol
                                        // itself is written later by the generic point path.
                                        if (((CircuitUps)Obj.FebObj).SeparateFeederStaticSwitch)
                                        {
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, (Xpos + 2), Ypos, (Xpos + 2), (Ypos + 2), 0.1f,
                                                XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, (Xpos - 2), Ypos, (Xpos - 2), (Ypos + 2), 0.1f,
                                                XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                        }
                                        else
                                        {
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, Xpos, Ypos, Xpos, (Ypos + 2), 0.1f,
                                                XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                        }

                                        // Internal transformers get a dash-dot box made of the
                                        // four sides of the enclosing rectangle, shifted to page
                                        // coordinates and passed with the page-sized clip
                                        // rectangle.
                                        if (((CircuitUps)Obj.FebObj).InternalTransformers)
                                        {
                                            RectangleF TransformerRect = ((FebGraphicUps)Obj).GetInternalTransformerEnclosingRect(true);
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, TransformerRect.Left-contentRect.Left, TransformerRect.Top-contentRect.Top, 
                                                TransformerRect.Right - contentRect.Left, TransformerRect.Top - contentRect.Top, 0.1f,
                                                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, TransformerRect.Left - contentRect.Left, TransformerRect.Bottom - contentRect.Top, 
                                                TransformerRect.Right - contentRect.Left, TransformerRect.Bottom - contentRect.Top, 0.1f,
                                                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, TransformerRect.Left - contentRect.Left, TransformerRect.Top - contentRect.Top, 
                                                TransformerRect.Left - contentRect.Left, TransformerRect.Bottom - contentRect.Top, 0.1f,
                                                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
                                            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, TransformerRect.Right - contentRect.Left, TransformerRect.Top - contentRect.Top, 
                                                TransformerRect.Right - contentRect.Left, TransformerRect.Bottom - contentRect.Top, 0.1f,
                                                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
                                        }

                                        break;
                                    case "FebGraphicVariableLoad":
                                        ObjectTypeText = XmlSocketOutlet;
                                        break;
                                }
                                // Distributor objects write their own symbol, bar and label here,
                                // so the text block after this skips them.
                                if (isBusbar)
                                {
                                    // A 5-unit feed line above the anchor, left out only for the
                                    // start distribution board of a generator supply network.
                                    if (!(FebPlant.NetworkDefinition is GeneratorSupplyNetwork) ||
                                        (Obj.FebObj != FebPlant.StartDistributionBoard))
                                    {
                                        CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, Xpos, Ypos - 5, Xpos, Ypos, 0.1f,
                                                XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                    }
                                    // The trunking bar spans its X extent limited to the page: on
                                    // a page starting at 257 and 257 wide, an extent of 200 to 400
                                    // gives 0 to 143. It is an outline 1.2 high with a centre
                                    // line.
                                    if (Obj.GetType().Name == "FebGraphicBusbarTrunking")
                                    {
                                        Xpos = Math.Max(0, ((FebGraphicDistributor)Obj).XminPrint - contentRect.Left);
                                        XposEnd = Math.Min(((FebGraphicDistributor)Obj).XmaxPrint - contentRect.Left, PrintingWidth);
                                        CreateClippedTwoPointDrawingElement(DrawingElements, XmlRectangle,
                                            translateContentRect, Xpos, Ypos - 0.6f, XposEnd, Ypos + 0.6f, 0.1f,
                                        XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                        CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                                                translateContentRect, Xpos, Ypos, XposEnd, Ypos, 0.1f,
                                                XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone);
                                        // The trunking label sits at the bar's limited left end,
                                        // bottom-aligned on the bar's top edge.
                                        CreateTextDrawingElement(DrawingElements, XmlText, Xpos, Ypos - 0.6f, 0, Obj.GetDrawingText(), XmlColourBlack,
                                                XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom, 2);
                                    }
                                    else
                                    {
                                        // A distribution board symbol sits 0.3 below the anchor;
                                        // group and branch nodes pass 0.2 where other symbols pass
                                        // 0.1.
                                        if (Obj.GetType().Name == "FebGraphicDistributionBoard")
                                        {
                                            CreatePointDrawingElement(DrawingElements, ObjectTypeText, Xpos,
                                                    Ypos + 0.3f, 0, 0.1f, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".",
                                                    ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
                                        }
                                        else
                                        {
                                            CreatePointDrawingElement(DrawingElements, ObjectTypeText, Xpos,
                                                    Ypos, 0, 0.2f, XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".",
                                                    ".", XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
                                        }
                                        // The busbar is a solid black bar 0.4 high centred on the
                                        // anchor and limited to the page width like the trunking;
                                        // anchor Y 50 gives 49.8 to 50.2. The label goes back at
                                        // the anchor Y because Ypos was reduced by 0.2 just
                                        // before.
                                        Xpos = Math.Max(0, ((FebGraphicDistributor)Obj).XminPrint - contentRect.Left);
                                        XposEnd = Math.Min(((FebGraphicDistributor)Obj).XmaxPrint - contentRect.Left, PrintingWidth);
                                        Ypos = Ypos - 0.2f;
                                        YposEnd = Ypos + 0.4f;
                                        CreateClippedTwoPointDrawingElement(DrawingElements, XmlRectangle,
                                            translateContentRect, Xpos, Ypos, XposEnd, YposEnd, 0.1f,
                                        XmlColourBlack, XmlLineStyleSolid, XmlColourBlack, XmlFillStyleSolid);

                                        CreateTextDrawingElement(DrawingElements, XmlText, Xpos,
                                                    Ypos + 0.2f, 0, Obj.GetDrawingText(), XmlColourBlack, XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom, 2);
                                    }
                                }
                                else
                                {
                                    // Two-point kinds use the end point set in the switch; the
                                    // remaining point kinds become one symbol at the anchor with
                                    // the object's rotation.
                                    if (isCircuitOrLine)
                                    {
                                        CreateClippedTwoPointDrawingElement(DrawingElements, ObjectTypeText,
                                            translateContentRect, Xpos, Ypos, XposEnd, YposEnd, 0.1f,
                                            XmlColourBlack, lineStyle, XmlColourWhite, XmlFillStyleNone);
                                    }
                                    else if ((Obj.GetType().Name != "FebGraphicProtectiveDevice") && (ObjectTypeText != XmlNetwork))
                                    {
                                        CreatePointDrawingElement(DrawingElements, ObjectTypeText,
                                                Xpos, Ypos, Obj.Rotation, 0.1f, XmlColourBlack, lineStyle, XmlColourWhite, XmlFillStyleNone, 2, XmlColourBlack, ".", ".", ".", ".",
                                                XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom);
                                    }
                                }
                                // Free text is written for non-distributor objects at their own
                                // text position. Cable text is rotated 270 degrees, Far horizontal
                                // alignment maps to right and any other value to left, and
                                // vertical alignment stays bottom unless the case below applies.
                                if (!String.IsNullOrWhiteSpace(Obj.GetDrawingText()) && (!isBusbar))
                                {
                                    float TextRotation = 0;
                                    string xAlignment = XmlTextAlignmentLeft;
                                    string yAlignment = XmlTextVerticalAlignmentBottom;
                                    if (Obj.GetType().Name == "FebGraphicCable")
                                    {
                                        TextRotation = 270;
                                    }
                                    if (Obj.TextAlignmentHorizontal == StringAlignment.Far)
                                    {
                                        xAlignment = XmlTextAlignmentRight;
                                    }
                                    // StringAlignment.Near here maps to top alignment.
                                    if (Obj.TextAlignmentVerticall == StringAlignment.Near)
                                    {
                                        yAlignment = XmlTextVerticalAlignmentTop;
                                    }
                                    CreateTextDrawingElement(DrawingElements, XmlText,
                                             Obj.TextXPosPrint - contentRect.Left, Obj.TextYPosPrint - contentRect.Top, TextRotation,
                                             Obj.GetDrawingText(), XmlColourBlack, xAlignment, yAlignment, 2);
                                }
                            }
                        }
                    }
                    // Tap-off pass. DbCircuits are walked in order, and consecutive circuits with
                    // equal TapOffDistance form a run. CrossChecker is set 6 left of a circuit
                    // while no run is open, NextCross 6 right of each circuit that extends the
                    // run, and a dash-dot box is drawn when a run ends.
                    if (CrossLinkObjects.Count>0)
                    {
                        foreach (FebGraphicObject busbarTrunking in CrossLinkObjects)
                        {
                            float Xpos1 = 0;
                            float CrossChecker = 0, NextCross = 0;
                        
                            bool LineDrawn = false;
                            // Example: circuits at X 100, 120 and 140 with distances 5, 5 and 8.
                            // The first sets Xpos1 to 5 and CrossChecker to 94. The second is
                            // equal, so the run opens and NextCross becomes 126. The third
                            // differs, so the box 94 to 126 is drawn, Xpos1 becomes 8 and
                            // CrossChecker 134. No run is open at the end, so there is no further
                            // box.
                            for (int i1 = 0;i1 < ((CircuitBusbarTrunking)busbarTrunking.FebObj).DbCircuits.Count; i1++)
                            {
                                FebGraphicObject Obj1 = PlantView.OverviewDiagram.FindGraphicObjectByObject(((CircuitBusbarTrunking)busbarTrunking.FebObj).DbCircuits[i1]);
                                // Circuits without a graphic object are skipped entirely and
                                // neither end nor extend a run.
                                if (Obj1 != null)
                                {
                                    
                                    if (i1 > 0)
                                    {
                                        // A distance equal to the current run's value opens or
                                        // extends the run.
                                        if (Xpos1 == (float)((CircuitBusbarTrunking)busbarTrunking.FebObj).TapOffDistance[i1])
                                        {
                                            LineDrawn = true;
                                        }
                                        else if(LineDrawn)
                                        {
                                            // A differing distance after an open run closes it
                                            // with a box and starts tracking the new distance.
                                            CreateTapOffGroupBox(DrawingElements, translateContentRect, contentRect, busbarTrunking, CrossChecker, NextCross);
                                            Xpos1 = (float)((CircuitBusbarTrunking)busbarTrunking.FebObj).TapOffDistance[i1];
                                            LineDrawn = false;
                                        }
                                        else
                                        {
                                            Xpos1 = (float)((CircuitBusbarTrunking)busbarTrunking.FebObj).TapOffDistance[i1];
                                        }
                                        
                                    }
                                    else
                                    {
                                        Xpos1 = (float)((CircuitBusbarTrunking)busbarTrunking.FebObj).TapOffDistance[i1];
                                    }
                                    if (LineDrawn)
                                    {
                                        NextCross = Obj1.XposPrint + 6;
                                    }
                                    else
                                    {
                                        CrossChecker = Obj1.XposPrint - 6;
                                    }
                                    

                                    // Only circuits anchored on this page get a label: a
                                    // white-filled 10 by 4 box at the circuit's X and the
                                    // trunking's Y, with the absolute tap-off distance centred in
                                    // it. Run boxes are written whatever page the circuits are on,
                                    // through the clipped drawing call.
                                    if (contentRect.Contains(Obj1.XposPrint, Obj1.YposPrint))
                                    {
                                        CreateClippedTwoPointDrawingElement(DrawingElements, XmlRectangle,
                                            translateContentRect, (Obj1.XposPrint-5-contentRect.Left), (busbarTrunking.YposPrint - 2 - contentRect.Top),
                                            (Obj1.XposPrint+5-contentRect.Left), (busbarTrunking.YposPrint + 2 - contentRect.Top), 0.1f,
                                            XmlColourBlack, XmlLineStyleSolid, XmlColourWhite, XmlFillStyleSolid);
                                        CreateTextDrawingElement(DrawingElements, XmlText, (Obj1.XposPrint - contentRect.Left), (busbarTrunking.YposPrint - contentRect.Top), 0,
                                            Math.Abs(((CircuitBusbarTrunking)busbarTrunking.FebObj).TapOffDistance[i1]).ToString(), XmlColourBlack, XmlTextAlignmentCenter,
                                            XmlTextVerticalAlignmentMiddle, 2);
                                    }
                                   
                                }
                            }
                            // A run still open after the last circuit is closed here.
                            if (LineDrawn)
                            {
                                CreateTapOffGroupBox(DrawingElements, translateContentRect, contentRect, busbarTrunking, CrossChecker, NextCross);
                            }
                        }
                    }

                    //CrossLinks
                    CrossLinkObjects = null;
                    // Cross links inside this page get the number of the grid cell directly above
                    // or below in the same column, read from DocumentPages and so 0 when that cell
                    // is empty. Example with 3 pages across at row 2, column 1: up reads index 4
                    // and down reads index 10.
                    try
                    {
                        // An InvalidOperationException raised in this loop is caught and ignored;
                        // the page keeps the elements written so far and is still added.
                        foreach (PageCrossLink crossLink in crossLinks)
                        {
                            if (contentRect.Contains(crossLink.Xpos, crossLink.Ypos))
                            {

                                // An upward reference is written at the page's top edge, Y 0,
                                // bottom-aligned; a downward one at the link's own position,
                                // top-aligned.
                                if (crossLink.PageRefUp)
                                {                                    
                                    CreateTextDrawingElement(DrawingElements, XmlText, crossLink.Xpos - contentRect.Left, 0, 0,
                                                   DocumentPages[((PageRow -1)* NoOfPagesOnWidth) + PageColumn].ToString() + " /...", XmlColourBlack, XmlTextAlignmentCenter,
                                                 XmlTextVerticalAlignmentBottom, 2);
                                }
                                else
                                {
                                    CreateTextDrawingElement(DrawingElements, XmlText, crossLink.Xpos - contentRect.Left,
                                        crossLink.Ypos - contentRect.Top, 0,
                                        DocumentPages[((PageRow + 1) * NoOfPagesOnWidth) + PageColumn].ToString() + " /...", XmlColourBlack, XmlTextAlignmentCenter,
                                        XmlTextVerticalAlignmentTop, 2);
                                }
                            }
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    // The page is appended only when its cell was found, which keeps pages in
                    // number order.
                    DocElement.Add(EleDiagramPage);
                }
            }

            // The root, with all pages added, becomes the document's only element.
            pXmlDocument.Add(DocElement);
            System.GC.Collect();
            return pXmlDocument;
        }

        /// <summary>
        /// The dash-dot box from CrossChecker to NextCross, spanning ±3 around the trunking, that
        /// marks a group of tap-offs at the same distance.
        /// </summary>
        private void CreateTapOffGroupBox(XElement DrawingElements, RectangleF translateContentRect, RectangleF contentRect,
            FebGraphicObject busbarTrunking, float CrossChecker, float NextCross)
        {
            // Each side is shifted by the page's top-left corner and passed with the page-sized
            // clip rectangle, like the other drawing elements of the page.
            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                translateContentRect, (CrossChecker - contentRect.Left), (busbarTrunking.YposPrint - 3f - contentRect.Top),
                (NextCross - contentRect.Left), (busbarTrunking.YposPrint - 3 - contentRect.Top), 0.1f,
                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                translateContentRect, (CrossChecker - contentRect.Left), (busbarTrunking.YposPrint + 3f - contentRect.Top),
                (NextCross - contentRect.Left), (busbarTrunking.YposPrint + 3 - contentRect.Top), 0.1f,
                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                translateContentRect, (CrossChecker - contentRect.Left), (busbarTrunking.YposPrint - 3f - contentRect.Top),
                (CrossChecker - contentRect.Left), (busbarTrunking.YposPrint + 3 - contentRect.Top), 0.1f,
                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
            CreateClippedTwoPointDrawingElement(DrawingElements, XmlLine,
                translateContentRect, (NextCross - contentRect.Left), (busbarTrunking.YposPrint - 3f - contentRect.Top),
                (NextCross - contentRect.Left), (busbarTrunking.YposPrint + 3 - contentRect.Top), 0.1f,
                XmlColourBlack, XmlLineStyleDashDot, XmlColourWhite, XmlFillStyleNone);
        }

        /// <summary>
        /// Lays the diagram out for printing and decides which grid cells become pages. The steps
        /// run in a fixed order: measure all objects, run the X layout pass column by column, run
        /// the Y layout pass row by row, then number the used cells. Results return through the ref
        /// parameters, and DocumentPages is cleared and refilled.
        /// </summary>
        private void FindNumberOfPrintPagesDoc01(float PageWidth, float PageHeight, ref int NoOfPagesOnWidth, ref int NoOfPagesOnHeight,
            ref int NumberOfPages, ref List<int> DocumentPages, ref List<PageCrossLink> crossLinks)
        {
            bool PageInUse;
            float PageLeft, PageTop;
            float PrintXpos = 0;
            float MaxRight = 0;
            float MaxBottom = 0;
            RectangleF PageRect;
            // The brush set carries the overview diagram's colours and, below, a font, and it is
            // passed to every measuring and layout call.
            FebFontPenBrush FontPenBrush = new FebFontPenBrush();
            FontPenBrush.BackgroundColor = FebGui.WinForms.FebColors.OverviewDiagramBackgroundColour;
            FontPenBrush.NormalColor = FebGui.WinForms.FebColors.OverviewDiagramNormalSymbolColour;
            FontPenBrush.ErrorColor = FebGui.WinForms.FebColors.OverviewDiagramErrorSymbolColour;
            FontPenBrush.WarningColor = FebGui.WinForms.FebColors.OverviewDiagramWarningSymbolColour;
            FontPenBrush.MarkingColor = FebGui.WinForms.FebColors.OverviewDiagramMarkingSymbolColour;
            // A Graphics from the diagram control, set to millimetres and the diagram's scaling
            // factor, is used for measuring. The font is 2 mm times that factor. Both are disposed
            // when layout ends.
            using (Graphics graphics = PlantView.OverviewDiagram.CreateGraphics())
            {
                using (Font TextFont = new Font("Arial", 2f * PlantView.OverviewDiagram.ScalingFactor, GraphicsUnit.Millimeter))
                {
                    FontPenBrush.TextFont = TextFont;
                    graphics.PageUnit = GraphicsUnit.Millimeter;
                    graphics.PageScale = PlantView.OverviewDiagram.ScalingFactor;
                    foreach (List<FebGraphicObject> GraphicObjectList in PlantView.OverviewDiagram.OverviewDiagramObjects.Values)
                    {
                        foreach (FebGraphicObject Obj in GraphicObjectList)
                        {
                            // Print positions are set to their defaults first. MaxRight and
                            // MaxBottom then become the furthest right and bottom edges of any
                            // object's enclosing print rectangle.
                            Obj.SetDefaultprintPos();
                            PageRect = Obj.EnclosingPrintRectangle(graphics, FontPenBrush);
                            MaxRight = Math.Max(MaxRight, PageRect.Right);
                            MaxBottom = Math.Max(MaxBottom, PageRect.Bottom);
                        }
                        System.GC.Collect();
                    }
                    // Cells needed to cover the extent. On A4 landscape, 257 wide, MaxRight 500
                    // gives floor(499 / 257) + 1 = 2 columns and MaxRight 257 gives 1. An empty
                    // diagram with MaxRight 0 gives floor(-1 / 257) + 1 = 0.
                    NoOfPagesOnWidth = (int)Math.Floor((MaxRight - 1) / PageWidth) + 1;
                    NoOfPagesOnHeight = (int)Math.Floor((MaxBottom - 1) / PageHeight) + 1;

                    // X pass: each cell is handed to the distributor layout starting at the start
                    // distribution board, which may push MaxRight outward through the ref
                    // argument. The column count is recomputed after each column, so the loop goes
                    // on into any new columns; the row count keeps its first value during this
                    // pass.
                    for (int column = 0; column < NoOfPagesOnWidth; column++)
                    {
                        for (int row = 0; row < NoOfPagesOnHeight; row++)
                        {
                            PageLeft = column * PageWidth;
                            PageTop = row * PageHeight;
                            PageRect = new RectangleF(PageLeft, PageTop, PageWidth, PageHeight);
                            EstablishPrintingXCoordinatesForDistributerDoc01(graphics, FontPenBrush, PageRect, FebPlant.StartDistributionBoard, ref MaxRight, ref PrintXpos);
                            System.GC.Collect();
                        }
                        NoOfPagesOnWidth = (int)Math.Floor((MaxRight - 1) / PageWidth) + 1;
                    }

                    // Y pass, row by row over the updated column count. It may raise MaxBottom and
                    // add cross links, and the row count is recomputed after each row in the same
                    // way.
                    for (int row = 0; row < NoOfPagesOnHeight; row++)
                    {
                        for (int column = 0; column < NoOfPagesOnWidth; column++)
                        {
                            PageLeft = column * PageWidth;
                            PageTop = row * PageHeight;
                            PageRect = new RectangleF(PageLeft, PageTop, PageWidth, PageHeight);
                            EstablishPrintingYCoordinatesForDistributerDoc01(graphics, FontPenBrush, PageRect, FebPlant.StartDistributionBoard, ref MaxBottom, ref crossLinks);
                            System.GC.Collect();
                        }
                        NoOfPagesOnHeight = (int)Math.Floor((MaxBottom - 1) / PageHeight) + 1;
                    }

                    // Cells are numbered row by row, left to right, so a used cell's number is its
                    // rank among used cells. Example with 2 columns where only cells 0, 1 and 3
                    // are used: DocumentPages becomes 1, 2, 0, 3.
                    DocumentPages.Clear();
                    NumberOfPages = 0;
                    for (int row = 0; row < NoOfPagesOnHeight; row++)
                    {
                        for (int column = 0; column < NoOfPagesOnWidth; column++)
                        {
                            PageInUse = false;
                            PageLeft = column * PageWidth;
                            PageTop = row * PageHeight;
                            PageRect = new RectangleF(PageLeft, PageTop, PageWidth, PageHeight);
                            // A cell is used if it overlaps the supply: the generator supply
                            // circuit for a generator network, otherwise the graphic termination
                            // of the network definition.
                            if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
                            {
                                PageInUse = PageRect.IntersectsWith(EnclosingPrintRectangleOfCircuitDoc01(((GeneratorSupplyNetwork)FebPlant.NetworkDefinition).GeneratorSupplyCircuit, graphics, FontPenBrush));
                            }
                            else
                            {
                                PageInUse = PageRect.IntersectsWith(PlantView.OverviewDiagram.FindGraphicCircuitTerminationByObject(FebPlant.NetworkDefinition).EnclosingPrintRectangle(graphics, FontPenBrush));
                            }
                            if (!PageInUse)
                            {
                                // Failing that, for a high-voltage network each circuit of the
                                // high-voltage distribution board is tried, stopping at the first
                                // overlap. After that, CheckIfPageIsInUseDoc01 tests the cell
                                // starting from the start distribution board.
                                if (FebPlant.NetworkDefinition is HighVoltageNetwork)
                                {
                                    foreach (FebCircuit HighVoltageCircuit in ((CircuitDistributor)FebPlant.HighVoltageDistributionBoard).DbCircuits)
                                    {
                                        PageInUse = PageRect.IntersectsWith(EnclosingPrintRectangleOfCircuitDoc01(HighVoltageCircuit, graphics, FontPenBrush));
                                        if (PageInUse)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (!PageInUse)
                                {
                                    PageInUse = CheckIfPageIsInUseDoc01(graphics, FontPenBrush, PageRect, FebPlant.StartDistributionBoard);
                                }
                            }
                            if (PageInUse)
                            {
                                NumberOfPages = NumberOfPages + 1;
                                DocumentPages.Add(NumberOfPages);
                            }
                            else
                            {
                                DocumentPages.Add(0);
                            }
                            System.GC.Collect();
                        }
                    }
                }
            }
        }
    }
}
