/*
 * Renders one circuit as an 800 by 100 pixel PNG for a report. It builds a list of graphic objects
 * for the circuit's elements, gives each a position in millimetres along a horizontal line, and
 * then paints them in list order. DrawCircuit must run SetDiagramObjects before painting, because
 * painting only walks the shared _DiagramObjects list. Circuits with a UPS are laid out in two
 * rows by RedrawUps instead of the single-row layout. Discrimination data is built from Brg on
 * first access and is read by RedrawDiscrimination.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex.PlantOverview
{
    /// <summary>
    /// The constructor is private, so instances come only from DrawCircuit; each one holds the
    /// layout for a single image.
    /// </summary>
    public class CircuitDiagramDrawer
    {
        private readonly FebCircuit Circuit;
        private readonly RenroLinClass Brg;

        /// <summary>
        /// Pixel size of the bitmap, also reported as the diagram's Height and Width.
        /// </summary>
        private const int HEIGHT = 100;
        private const int WIDTH = 800;
        private const float SCALINGFACTOR = 1f;

        /// <summary>
        /// Layout must come before painting, because CircuitDiagram_Paint draws only what
        /// SetDiagramObjects has put into _DiagramObjects.
        /// </summary>
        public static ReportDiagram DrawCircuit(FebCircuit circuit, RenroLinClass brg)
        {
            var drawer = new CircuitDiagramDrawer(circuit, brg);
            drawer.SetDiagramObjects();

            return new ReportDiagram
            {
                Data = drawer.CircuitDiagram_Paint(),
                Height = HEIGHT,
                Width = WIDTH,
            };
        }

        // Show fault mark for the given fault type
        private ProtectiveDeviceFaultIkTypeEnum ShowFaultMarkForFaultType { get; set; }

        private CircuitCableEnum ShowFaultMarkForFaultedCable { get; set; }

        // Data for discrimination
        protected Dictionary<string, Discrimination_PD_VM> DiscriminationDevices
        {
            get
            {
                // The data is built on first access; GenerateDiscrimniations fills both backing
                // fields at once.
                if (_discriminationDevices == null)
                    GenerateDiscrimniations();
                return _discriminationDevices;
            }
        }

        protected List<Discrimination_Result_VM> DiscriminationList
        {
            get
            {
                if (_discriminationList == null)
                    GenerateDiscrimniations();
                return _discriminationList;
            }
        }

        private Dictionary<string, Discrimination_PD_VM> _discriminationDevices;
        private List<Discrimination_Result_VM> _discriminationList;

        /// <summary>
        /// Both collections are created empty and handed to Brg to fill. Whichever getter runs
        /// first builds both, so the other getter then finds a non-null field and does not call Brg
        /// again.
        /// </summary>
        private void GenerateDiscrimniations()
        {
            _discriminationDevices = new Dictionary<string, Discrimination_PD_VM>();
            _discriminationList = new List<Discrimination_Result_VM>();

            Brg.FindDiscriminationDevices(Circuit, _discriminationDevices, _discriminationList, false, false);
        }

        // Diagram type
        private FebGraphicRepresentation DiagramType { get; set; } = FebGraphicRepresentation.CircuitDlgDiagram;
        /// <summary>
        /// Running x cursor in millimetres. SetDiagramObjects resets it to 1.2 and RedrawUps resets
        /// it to 14.2 before use, so layouts do not start from this initial value.
        /// </summary>
        private float _DistributionBoardXpos = 14.2f;
        /// <summary>
        /// List order is paint order: objects added later are drawn over earlier ones.
        /// </summary>
        private readonly List<FebGraphicObject> _DiagramObjects = new List<FebGraphicObject>();
        private readonly System.Windows.Forms.ToolTip FebToolTip = new System.Windows.Forms.ToolTip();

        private CircuitDiagramDrawer(FebCircuit circuit, RenroLinClass brg)
        {
            Circuit = circuit;
            Brg = brg;
            FebToolTip.Active = false;
        }

        private byte[] CircuitDiagram_Paint()
        {
            using (var b = new Bitmap(WIDTH, HEIGHT))
            {
                using (var g = Graphics.FromImage(b))
                {
                    // Fill background
                    g.FillRectangle(Brushes.DarkGray, 0, 0, WIDTH, HEIGHT);
                    // The fill above still runs in pixel units, so it covers the whole bitmap.
                    // From here on, coordinates, pen widths and font sizes are in millimetres, the
                    // unit the layout methods use for Xpos and Ypos.
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.PageUnit = GraphicsUnit.Millimeter;
                    g.PageScale = 1f;

                    // Create font for text (with owner drawn colors)
                    var pb = new FebFontPenBrush();
                    pb.BackgroundColor = FebColors.CircuitDlgDiagramBackgroundColour;
                    pb.NormalColor = FebColors.CircuitDlgDiagramNormalSymbolColour;
                    pb.ErrorColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
                    pb.WarningColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
                    pb.MarkingColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;

                    // Pens are 0.2 mm wide. The using blocks dispose every pen, brush and the font
                    // once all objects are drawn, so pb must not be used after this block.
                    using (pb.NormalPen = new Pen(FebColors.CircuitDlgDiagramNormalSymbolColour, 0.2f))
                    using (pb.ErrorPen = new Pen(FebColors.CircuitDlgDiagramErrorSymbolColour, 0.2f))
                    using (pb.WarningPen = new Pen(FebColors.CircuitDlgDiagramWarningSymbolColour, 0.2f))
                    using (pb.MarkingPen = new Pen(FebColors.CircuitDlgDiagramMarkingSymbolColour, 0.2f))
                    using (pb.NormalBrush = new SolidBrush(FebColors.CircuitDlgDiagramNormalSymbolColour))
                    using (pb.ErrorBrush = new SolidBrush(FebColors.CircuitDlgDiagramErrorSymbolColour))
                    using (pb.WarningBrush = new SolidBrush(FebColors.CircuitDlgDiagramWarningSymbolColour))
                    using (pb.MarkingBrush = new SolidBrush(FebColors.CircuitDlgDiagramMarkingSymbolColour))
                    using (pb.TextFont = new Font("Arial", 2.5f, GraphicsUnit.Millimeter))
                    {
                        // Each object draws its symbol before its text, so an object's own text
                        // lies on top of its symbol.
                        foreach (var dO in _DiagramObjects)
                        {
                            dO.DrawSymbol(g, pb);
                            dO.DrawText(g, pb);
                        }
                    }

                    using (var stream = new System.IO.MemoryStream())
                    {
                        // The PNG is encoded into memory and its bytes become ReportDiagram.Data.
                        b.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        return stream.ToArray();
                    }
                }
            }
        }

        private void SetDiagramObjects()
        {
            // Reset the cursor before each layout so that a repeated call starts at the same x.
            _DistributionBoardXpos = 1.2f;

            // A circuit with a UPS is laid out entirely by RedrawUps.
            if (Circuit.UpsInCircuit != null)
            {
                RedrawUps();
                return;
            }

            // Y in millimetres of the horizontal line on which every element is placed.
            const float midy = 14.285714f;

            // Clearing ensures the list holds only this layout.
            _DiagramObjects.Clear();

            // Add dist.board
            _DiagramObjects.Add(FebGraphicObject.CreateGraphicObject(Circuit.FedFrom, DiagramType));

            // Check for overload and short circuit in upstream circuit
            FebGraphicObject shortCircuitProtectionObject = null;
            FebGraphicObject upstreamOverloadProtectionObject = null;
            FebObject currObj = null;

            // The flag decides whether the upstream overload device is drawn left of the
            // short-circuit device (this block) or right of it (the block further down). At most
            // one of the two overload blocks runs. With rotation 270, each device's VerticalHeight
            // spans along x, so the cursor advances by it.
            if (Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting 
                && Brg.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice)
            {
                upstreamOverloadProtectionObject = FebGraphicObject.CreateGraphicObject(
                    Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit, DiagramType);
                upstreamOverloadProtectionObject.Xpos = _DistributionBoardXpos;
                upstreamOverloadProtectionObject.Ypos = midy;
                upstreamOverloadProtectionObject.Rotation = 270;
                _DistributionBoardXpos += upstreamOverloadProtectionObject.VerticalHeight;
            }

            if (Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsExisting)
            {
                shortCircuitProtectionObject = FebGraphicObject.CreateGraphicObject(
                    Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit, DiagramType);
                shortCircuitProtectionObject.Xpos = _DistributionBoardXpos;
                shortCircuitProtectionObject.Ypos = midy;
                shortCircuitProtectionObject.Rotation = 270;
                _DistributionBoardXpos += shortCircuitProtectionObject.VerticalHeight;
            }

            if (Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting 
                && !Brg.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice)
            {
                upstreamOverloadProtectionObject = FebGraphicObject.CreateGraphicObject(
                    Brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit, DiagramType);
                upstreamOverloadProtectionObject.Xpos = _DistributionBoardXpos;
                upstreamOverloadProtectionObject.Ypos = midy;
                upstreamOverloadProtectionObject.Rotation = 270;
                _DistributionBoardXpos += upstreamOverloadProtectionObject.VerticalHeight;
            }

            FebGraphicObject circuitObject;

            // Add main feeder busbar
            var topX = _DistributionBoardXpos + 0.8f;
            // knownHeight is the x space left before the fixed right end at 185 mm. It is reduced
            // by each non-cable element and the rest goes to cables. Example: cursor 19.2 gives
            // topX 20 and knownHeight 165.
            var knownHeight = 185 - topX;
            circuitObject = FebGraphicObject.CreateGraphicObject(Circuit, DiagramType);
            // A tracking arrow (a line from (-2,0) to (2,5)) is set on the circuit only when an
            // upstream device was created.
            if (shortCircuitProtectionObject != null || upstreamOverloadProtectionObject != null)
            {
                // Create arrow
                var protectionArrow = new GraphicsPath();
                protectionArrow.AddLine(-2, 0, 2, 5);
                (circuitObject as FebGraphicCircuit).SetTrackingSymbol(protectionArrow);
            }

            _DiagramObjects.Add(circuitObject);

            // Walk the circuit's elements from the first one downstream until
            // ConnectedDownstreamInCircuit returns null.
            currObj = Circuit.FirstConnectedElement;

            while (currObj != null)
            {
                var graphicsObject = FebGraphicObject.CreateGraphicObject(currObj, DiagramType);

                _DiagramObjects.Add(graphicsObject);

                // SPDs are drawn unrotated, so they use their horizontal width. Cables subtract
                // nothing because they take whatever knownHeight remains.
                if (currObj is CircuitSPD)
                    knownHeight -= graphicsObject.HorisontalWidth;
                else if (currObj is CircuitCable == false)
                {
                    knownHeight -= graphicsObject.VerticalHeight;
                    // Only protective devices in a circuit with a device in each conductor show
                    // the primary cable's parallel feeder count.
                    if (currObj is CircuitProtectiveDevice && Circuit.ProtectiveDeviceInEachConductor)
                        (graphicsObject as FebGraphicProtectiveDevice).NoOfParallelDevices = Circuit.PrimaryCable.NoOfParallelFeeders;
                }
                else
                {
                    // For a distributed load, only text 4 is shown on cables. It holds a length
                    // with two decimals, then " m  " and the cable id: the total feeder length for
                    // the primary cable and the branching length for any other cable.
                    var dl = Circuit.CircuitTerminator as CircuitDistributedLoad;
                    if (dl != null)
                    {
                        if (currObj == Circuit.PrimaryCable)
                            ((FebGraphicCable)graphicsObject).TextNumber4 = dl.TotalFeederLength.ToString(2) + " m  " + ((CircuitCable)currObj).CableId;

                        else
                            ((FebGraphicCable)graphicsObject).TextNumber4 = dl.BranchingLength.ToString(2) + " m  " + ((CircuitCable)currObj).CableId;
                        graphicsObject.ShowText4 = true;

                    }
                    else
                    {
                        // For any other terminator, cables show texts 1 to 3 instead.
                        graphicsObject.ShowText1 = true;
                        graphicsObject.ShowText2 = true;
                        graphicsObject.ShowText3 = true;
                    }
                }

                // Check if earth electrode is available
                var circuitTermination = currObj as CircuitTermination;
                // Earth electrode and bonding symbols are inserted right after the termination
                // they belong to.
                if (circuitTermination != null && circuitTermination.EarthElectrode != EarthElectrodeEnum.Unspecified)
                {
                    var gO2 = new FebGraphicEarthElectrode(currObj, DiagramType);
                    _DiagramObjects.Add(gO2);
                }

                // Check if equipotential bonding element is available
                if (circuitTermination != null && circuitTermination.EquipotentialBonding)
                {
                    var gO2 = new FebGraphicEquipotentialBonding(currObj, DiagramType);
                    _DiagramObjects.Add(gO2);
                }

                currObj = currObj.ConnectedDownstreamInCircuit;
            }

            // With both primary and secondary cables, each gets half of the remaining space.
            // Example: 165 minus 30 for elements leaves 135, so each cable is 67.5 mm long.
            if (Circuit.PrimaryCable != null && Circuit.SecondaryCable != null)
                knownHeight *= 0.5f;

            // Place elements
            var circuitBreakerFound = false;
            // Every object in the list at this point, including the distribution board and circuit
            // objects added first, is positioned in list order at the cursor. The upstream devices
            // are not in the list yet, so the positions given to them above are kept.
            foreach (var dO2 in _DiagramObjects)
            {
                dO2.Xpos = topX;
                dO2.Ypos = midy;
                dO2.Rotation = 270;
                if (dO2.FebObj is CircuitCable)
                {
                    // This flag is set by any cable. Without a cable, the gap is bridged by a line
                    // further down.
                    circuitBreakerFound = true;
                    ((FebGraphicCable)dO2).XposEnd = topX + knownHeight;
                    ((FebGraphicCable)dO2).YposEnd = midy;
                    topX += knownHeight;
                }
                else if (dO2.FebObj is CircuitSPD)
                {
                    dO2.Rotation = 0;
                    topX += dO2.HorisontalWidth;
                }
                else if (dO2.GetType().Name == "FebGraphicEarthElectrode")
                {
                    dO2.Rotation = 0;
                    // Earth electrode and bonding symbols sit at fixed x positions (175 and 180
                    // mm) and do not advance the cursor.
                    dO2.Xpos = 185 - 10;
                }
                else if (dO2.GetType().Name == "FebGraphicEquipotentialBonding")
                {
                    dO2.Rotation = 0;
                    dO2.Xpos = 185 - 5;
                }
                else
                {
                    topX += dO2.VerticalHeight;
                }
            }


            // With no cable, the terminator is moved right by the unused space, and a line is
            // added from its old x to its new x to fill the gap.
            if (!circuitBreakerFound)
            {
                // Draw missing line to circuit terminator
                try
                {
                    // First throws InvalidOperationException when no object matches the
                    // terminator's Guid. The catch then leaves the diagram without the line.
                    var circuitTerminatorObject = _DiagramObjects.First(e => e.FebObj != null && e.FebObj.Guid == Circuit.CircuitTerminator?.Guid);
                    circuitTerminatorObject.Xpos += knownHeight;

                    _DiagramObjects.Add(new FebGraphicLine(DiagramType,
                        circuitTerminatorObject.Xpos - knownHeight, midy, circuitTerminatorObject.Xpos, midy, null));
                }
                catch (InvalidOperationException)
                {
                    // No circuit terminator
                }
            }

            // Add upstream protective device to diagram as the last element
            if (shortCircuitProtectionObject != null)
                _DiagramObjects.Add(shortCircuitProtectionObject);

            if (upstreamOverloadProtectionObject != null)
                _DiagramObjects.Add(upstreamOverloadProtectionObject);
        }

        /// <summary>
        /// Compares by reference against the circuit's six cable slots in a fixed order. A cable
        /// that matches none of the first five is reported as UpsSwitchSecondary.
        /// </summary>
        private CircuitCableEnum GetCableFunction(CircuitCable cable)
        {
            if (cable == Circuit.PrimaryCable)
                return CircuitCableEnum.Primary;

            if (cable == Circuit.SecondaryCable)
                return CircuitCableEnum.Secondary;

            if (cable == Circuit.UpsOutputPrimaryCable)
                return CircuitCableEnum.UpsOutputPrimary;

            if (cable == Circuit.UpsOutputSecondaryCable)
                return CircuitCableEnum.UpsOutputSecondary;

            if (cable == Circuit.UpsSwitchPrimaryCable)
                return CircuitCableEnum.UpsSwitchPrimary;

            return CircuitCableEnum.UpsSwitchSecondary;
        }

        /// <summary>
        /// Lays out the discriminating devices in a row at y = 50 mm, followed by either the UPS or
        /// the circuit terminator. Reading DiscriminationDevices here triggers the lazy generation.
        /// </summary>
        private void RedrawDiscrimination()
        {
            var midy = 50f;
            _DiagramObjects.Clear();

            FebGraphicObject graphicsObject = null;
            var xpos = 15f;

            // Add the discriminating devices, labelled A, B, C ...
            for (var index = 0; index < DiscriminationDevices.Count; index++)
            {
                // Keys are expected as consecutive capital letters from "A": index 0 gives "A",
                // index 1 gives "B". The dictionary indexer throws if a key in that sequence is
                // absent.
                var key = char.ConvertFromUtf32(65 + index);
                xpos += 2;
                graphicsObject = FebGraphicObject.CreateGraphicObject(DiscriminationDevices[key].CPD, DiagramType);
                graphicsObject.Xpos = xpos;
                graphicsObject.Ypos = midy;
                graphicsObject.Rotation = 270;
                _DiagramObjects.Add(graphicsObject);
                // There is a 2 mm gap on each side of every device. Example: from 15, the first
                // device goes at 17; with height 10 the cursor moves to 29, and the next device
                // goes at 31.
                xpos += graphicsObject.VerticalHeight + 2;
            }

            // A UPS without a static switch replaces the terminator as the last symbol and is
            // drawn unrotated; otherwise the terminator is drawn rotated like the devices.
            if (Circuit.UpsInCircuit != null && !Circuit.UpsInCircuit.StaticSwitch)
            {
                graphicsObject = FebGraphicObject.CreateGraphicObject(Circuit.UpsInCircuit, DiagramType);
                graphicsObject.Xpos = xpos;
                graphicsObject.Ypos = midy;
                graphicsObject.Rotation = 0;
            }
            else
            {
                graphicsObject = FebGraphicObject.CreateGraphicObject(Circuit.CircuitTerminator, DiagramType);
                graphicsObject.Xpos = xpos;
                graphicsObject.Ypos = midy;
                graphicsObject.Rotation = 270;
            }

            _DiagramObjects.Add(graphicsObject);
        }

        /// <summary>
        /// Lays out a UPS circuit as a main row (circuit, its elements, the UPS, output side) and,
        /// when the UPS has a separately fed static switch, a second row for the switch circuit.
        /// Cable lengths are chosen so that the rows end at matching x positions.
        /// </summary>
        private void RedrawUps()
        {
            var ups = Circuit.UpsInCircuit;
            // The drawing spans x from 15 to 185 mm, so 170 mm is shared among the elements and
            // cables.
            var hvpos = 185f;
            var midy = 14.285714f;
            // tempy keeps the main row's y for earth and bonding symbols, because midy is changed
            // later for the second row.
            var tempy = midy;
            var lvpos = 15f;
            var spaceWidth = hvpos - lvpos;

            var mainSupplySpace = 0.0f;
            var parallelFeedSpace = 0.0f;
            var noLines = 0;
            var upsParallelBranch = false;
            var upsMainBranch = false;
            var bypassSwitch = false;

            // Separate static switch means two feeders
            if (ups.SeparateFeederStaticSwitch)
                midy = 16;
            // Two feeders need a slightly lower main row (16 instead of about 14.29 mm).
            tempy = midy;


            _DiagramObjects.Clear();

            // Start of scheme
            _DistributionBoardXpos = 14.2f;

            // Start of feeders

            // Add dist. board
            var obj = FebGraphicObject.CreateGraphicObject(Circuit, DiagramType);
            var o = Circuit.FirstConnectedElement;

            _DiagramObjects.Add(obj);
            while (o != null)
            {
                obj = FebGraphicObject.CreateGraphicObject(o, DiagramType);
                _DiagramObjects.Add(obj);

                // Every non-cable element uses up its VerticalHeight of the space.
                if (o is CircuitCable == false)
                    spaceWidth -= obj.VerticalHeight;

                // Transformers before the UPS count toward the main supply row's length. Once the
                // UPS is met, upsParallelBranch stops later transformers from counting.
                if (o is CircuitTransformer && upsParallelBranch == false)
                {
                    mainSupplySpace += obj.VerticalHeight;
                }
                else if (o is CircuitUps) // Jump to the other static switch
                {
                    // The UPS is drawn unrotated, so together with the line above the space lost
                    // is its full HorisontalWidth.
                    spaceWidth -= (obj.HorisontalWidth - obj.VerticalHeight);
                    upsParallelBranch = true;
                }

                // Check if earth electrode is available
                if (o is CircuitTermination)
                {
                    if (((CircuitTermination)o).EarthElectrode != EarthElectrodeEnum.Unspecified)
                    {
                        var gO2 = new FebGraphicEarthElectrode(o, DiagramType);
                        _DiagramObjects.Add(gO2);
                    }

                    if (((CircuitTermination)o).EquipotentialBonding)
                    {
                        var gO2 = new FebGraphicEquipotentialBonding(o, DiagramType);
                        _DiagramObjects.Add(gO2);
                    }
                }

                o = o.ConnectedDownstreamInCircuit;
            }

            // The switch circuit's objects are appended after the main chain; the placement loop
            // later moves them onto the second row.
            if (ups.SeparateFeederStaticSwitch) // Secondary side of UPS, if input supplies are separated.
            {
                obj = FebGraphicObject.CreateGraphicObject(ups.SwitchCircuit, DiagramType);
                o = ups.SwitchCircuit.FirstConnectedElement;


                _DiagramObjects.Add(obj);
                while (o != null)
                {
                    obj = FebGraphicObject.CreateGraphicObject(o, DiagramType);
                    _DiagramObjects.Add(obj);

                    // A switch-circuit transformer always lengthens the parallel row. It takes
                    // space from the shared width only when the main circuit has no transformer.
                    if (o is CircuitTransformer)
                    {
                        parallelFeedSpace += obj.VerticalHeight;
                        if (Circuit.TransformerInCircuit == null)
                            spaceWidth -= obj.VerticalHeight;
                    }

                    o = o.ConnectedDownstreamInCircuit;
                }
            }
            // End of feeders

            // Count number of lines between ups and switchbox
            if (Circuit.PrimaryCable != null)
                noLines++;
            if (Circuit.SecondaryCable != null)
                noLines++;

            // Up to two input lines are counted, topped up from the switch cables when the main
            // cables are missing, and then the UPS output cables are added. Example: primary cable
            // only, plus both switch cables and one output cable, gives 1, then 2, then 3.
            if (noLines < 2)
            {
                if (Circuit.UpsSwitchPrimaryCable != null)
                    if (noLines < 1) noLines++;
                if (Circuit.UpsSwitchSecondaryCable != null)
                    if (noLines < 2) noLines++;
            }

            if (Circuit.UpsOutputPrimaryCable != null)
                noLines++;
            if (Circuit.UpsOutputSecondaryCable != null)
                noLines++;

            // spaceWidth is now the length of one cable segment.
            spaceWidth /= noLines;


            // Compute main cable length
            if (Circuit.PrimaryCable != null)
                mainSupplySpace += spaceWidth;
            if (Circuit.SecondaryCable != null)
                mainSupplySpace += spaceWidth;
            // End of main elements

            // Parallel branch
            if (Circuit.UpsSwitchPrimaryCable != null)
                parallelFeedSpace += spaceWidth;
            if (Circuit.UpsSwitchSecondaryCable != null)
                parallelFeedSpace += spaceWidth;

            // Shift lines to get same length
            var mainSwitchSpace = spaceWidth;
            // The unbalanced per-line width is kept for cables after the UPS on the main row
            // (mainSwitchSpace) and for the parallel row (parSwitchSpace).
            var parSwitchSpace = spaceWidth;

            // The shorter row's input cables are lengthened by the difference, split over two
            // cables when both exist. Example: segment 40, main row 40 (one primary cable),
            // parallel row 95 (transformer 15 plus two switch cables): the primary cable becomes
            // 95 mm.
            if (mainSupplySpace < parallelFeedSpace)
            {
                if (Circuit.PrimaryCable != null && Circuit.SecondaryCable != null)
                    spaceWidth += (parallelFeedSpace - mainSupplySpace) / 2;
                else
                    spaceWidth += parallelFeedSpace - mainSupplySpace;
            }
            else if (parallelFeedSpace < mainSupplySpace)
            {
                if (Circuit.UpsSwitchPrimaryCable != null && Circuit.UpsSwitchSecondaryCable != null)
                    parSwitchSpace += (mainSupplySpace - parallelFeedSpace) / 2;
                else
                    parSwitchSpace += mainSupplySpace - parallelFeedSpace;
            }

            // Place elements
            upsMainBranch = false;

            // Objects are placed in list order. Before the UPS, cables use the balanced
            // spaceWidth. After it, they use mainSwitchSpace until the terminator is reached, and
            // parSwitchSpace from then on.
            foreach (var dO2 in _DiagramObjects)
            {
                dO2.Xpos = lvpos;
                dO2.Ypos = midy;
                dO2.Rotation = 270;

                if (dO2.FebObj is CircuitCable)
                {
                    // Reassigned on every cable, because spaceWidth still holds the balanced
                    // main-row length from before the UPS.
                    if (upsMainBranch)
                    {
                        if (bypassSwitch == false)
                            spaceWidth = mainSwitchSpace;
                        else
                            spaceWidth = parSwitchSpace;
                    }
                    (dO2 as FebGraphicCable).XposEnd = lvpos + spaceWidth;
                    (dO2 as FebGraphicCable).YposEnd = midy;
                    lvpos += spaceWidth;
                }
                else if (dO2.FebObj is CircuitUps)
                {
                    upsMainBranch = true;
                    dO2.Rotation = 0;

                    lvpos += dO2.HorisontalWidth;
                }
                else if (dO2.FebObj is CircuitSPD)
                {
                    // An SPD moves the reference for earth and bonding symbols from 185 mm to its
                    // own x, for symbols that come after it in the list.
                    hvpos = lvpos;
                    dO2.Rotation = 0;
                    lvpos += dO2.HorisontalWidth;
                }
                else if (dO2.GetType().Name == "FebGraphicEarthElectrode")
                {
                    dO2.Rotation = 0;
                    // These symbols are 10 and 5 mm left of the reference, on the main row's y,
                    // and do not advance the cursor.
                    dO2.Xpos = hvpos - 10;
                    dO2.Ypos = tempy;
                }
                else if (dO2.GetType().Name == "FebGraphicEquipotentialBonding")
                {
                    dO2.Rotation = 0;
                    dO2.Xpos = hvpos - 5;
                    dO2.Ypos = tempy;
                }
                else if (dO2.FebObj == Circuit.CircuitTerminator)
                {
                    // Objects after the terminator in the list, such as the switch circuit's row,
                    // restart at x = 15 on an upper row at y = 6. The terminator itself keeps the
                    // position it was given above.
                    bypassSwitch = true;
                    lvpos = 15;
                    midy = 6;
                }
                else
                {
                    lvpos += dO2.VerticalHeight;
                }
            }
        }
    }
}
