using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;

namespace IxdeDex
{
    /// <summary>
    /// The overview diagram of the plant view: the network at the top and the tree of
    /// distributors below it, each a horizontal bus with its circuits hanging down (circuit line,
    /// devices, cables, then the load or the next distributor). OverviewDiagramObjects, which the
    /// print of document 1 also reads and moves, keeps each circuit's objects under the circuit's
    /// Guid, and the network, the buses and the loads together under TerminationsKey: the print
    /// moves a termination through FindGraphicCircuitTerminationByObject and a distributor's own
    /// objects through its Guid, so a bus kept under the distributor's Guid would be moved twice.
    /// </summary>
    public class FebDokOverviewDiagram : FebDokDiagram
    {
        private const float Margin = 15F;
        /// <summary>Horizontal room of one circuit column, in millimetres.</summary>
        private const float ColumnWidth = 25F;
        /// <summary>Shortest drawn cable, in millimetres.</summary>
        private const float CableLength = 10F;
        /// <summary>Length of a distributor's terminal line above its bus, in millimetres.</summary>
        private const float TerminalLineLength = 5F;
        /// <summary>Height of the network symbol (FebGraphicHighLowVoltageNetwork), in millimetres.</summary>
        private const float NetworkSymbolHeight = 10F;

        /// <summary>The key of the terminations' list, which is no Guid.</summary>
        private const string TerminationsKey = "Terminations";

        public Dictionary<string, List<FebGraphicObject>> OverviewDiagramObjects { get; } = new Dictionary<string, List<FebGraphicObject>>();

        public FebDokDistributionBoardDiagram DistributionBoardDiagram { get; set; }

        #region Layout
        /// <summary>
        /// Builds the graphic objects of the whole plant and places them; Redraw shows them.
        /// </summary>
        public void SetPlantDrawingObjects()
        {
            OverviewDiagramObjects.Clear();
            CircuitOfObject.Clear();
            DrawingExtent = SizeF.Empty;
            if (FebPlant == null)
                return;

            FebFontPenBrush fontPenBrush = CreateFontPenBrush();
            using (Graphics grf = CreateDiagramGraphics())
            {
                try
                {
                    float y = Margin;
                    NetworkDefinition network = FebPlant.NetworkDefinition;
                    FebGraphicObject networkGraphic = null;
                    // A generator supply has no network above the start board: its generator circuit
                    // hangs from the start board like any other circuit.
                    if (network != null && !(network is GeneratorSupplyNetwork))
                    {
                        networkGraphic = new FebGraphicHighLowVoltageNetwork(network, FebGraphicRepresentation.OverviewDiagram);
                        networkGraphic.Ypos = y;
                        AddObject(TerminationsKey, networkGraphic, null);
                        y += NetworkSymbolHeight + TerminalLineLength;
                    }

                    CircuitDistributor topDistributor = FebPlant.StartDistributionBoard;
                    if (network is HighVoltageNetwork && FebPlant.HighVoltageDistributionBoard != null)
                    {
                        topDistributor = FebPlant.HighVoltageDistributionBoard;
                    }
                    float x = Margin + 10F;
                    LayoutDistributor(topDistributor, x, y, grf, fontPenBrush);
                    if (networkGraphic != null)
                    {
                        networkGraphic.Xpos = x;
                    }
                }
                finally
                {
                    DisposeFontPenBrush(fontPenBrush);
                }
            }
            DrawingExtent = new SizeF(DrawingExtent.Width + Margin + ColumnWidth, DrawingExtent.Height + Margin + 10F);
        }

        /// <summary>
        /// Places a distributor's bus at (x, yBus) and its circuits side by side from x to the
        /// right; returns the width they take.
        /// </summary>
        private float LayoutDistributor(CircuitDistributor distributor, float x, float yBus, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            FebGraphicDistributor distributorGraphic = (FebGraphicDistributor)FebGraphicObject.CreateGraphicObject(distributor, FebGraphicRepresentation.OverviewDiagram);
            distributorGraphic.Xpos = x;
            distributorGraphic.Ypos = yBus;
            distributorGraphic.ShowText1 = true;
            AddObject(TerminationsKey, distributorGraphic, null);

            float width = 0;
            float lastCircuitX = x;
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                lastCircuitX = x + width;
                width += LayoutCircuit(circuit, lastCircuitX, yBus, grf, fontPenBrush);
            }
            distributorGraphic.XYmin = new PointF(x - 3F, yBus);
            distributorGraphic.XYmax = new PointF(lastCircuitX + 3F, yBus);
            Extend(lastCircuitX, yBus);
            return Math.Max(width, ColumnWidth);
        }

        /// <summary>
        /// Places a circuit downwards from the bus at (x, yBus): circuit line, devices and cables,
        /// then its load or the bus of the distributor it feeds; returns the width it takes.
        /// </summary>
        private float LayoutCircuit(FebCircuit circuit, float x, float yBus, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            float width = ColumnWidth;
            float y = LayoutCircuitElements(circuit, x, yBus, null, grf, fontPenBrush);

            CircuitUps ups = circuit.UpsInCircuit;
            if (ups != null && ups.SwitchCircuit != null)
            {
                // The separate feeder of the UPS static switch runs beside the circuit, up to the UPS.
                LayoutCircuitElements(ups.SwitchCircuit, x + ColumnWidth, yBus, ups, grf, fontPenBrush);
                width += ColumnWidth;
            }

            CircuitTermination terminator = circuit.CircuitTerminator;
            if (terminator is CircuitDistributor)
            {
                width = Math.Max(width, LayoutDistributor((CircuitDistributor)terminator, x, y + TerminalLineLength, grf, fontPenBrush));
            }
            else if (terminator != null)
            {
                FebGraphicObject terminatorGraphic = FebGraphicObject.CreateGraphicObject(terminator, FebGraphicRepresentation.OverviewDiagram);
                if (terminatorGraphic != null)
                {
                    terminatorGraphic.Xpos = x;
                    terminatorGraphic.Ypos = y;
                    terminatorGraphic.ShowText1 = true;
                    AddObject(TerminationsKey, terminatorGraphic, circuit);
                    Extend(x, y + terminatorGraphic.VerticalHeight);
                }
            }
            return width;
        }

        /// <summary>
        /// The circuit line and the elements of the circuit before its terminator (or before
        /// stopAt), downwards from (x, yBus); returns the y where the chain ends.
        /// </summary>
        private float LayoutCircuitElements(FebCircuit circuit, float x, float yBus, FebObject stopAt, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            FebGraphicCircuit circuitGraphic = new FebGraphicCircuit(circuit, FebGraphicRepresentation.OverviewDiagram);
            circuitGraphic.Xpos = x;
            circuitGraphic.Ypos = yBus;
            circuitGraphic.ShowText1 = true;
            AddObject(circuit.Guid, circuitGraphic, circuit);

            float y = yBus + circuitGraphic.VerticalHeight;
            CircuitTermination terminator = circuit.CircuitTerminator;
            for (FebObject element = circuit.FirstConnectedElement; element != null && element != terminator && element != stopAt; element = element.ConnectedDownstreamInCircuit)
            {
                FebGraphicObject graphic = FebGraphicObject.CreateGraphicObject(element, FebGraphicRepresentation.OverviewDiagram);
                if (graphic == null)
                    continue;
                graphic.Xpos = x;
                graphic.Ypos = y;
                graphic.ShowText1 = true;
                FebGraphicCable cable = graphic as FebGraphicCable;
                if (cable != null)
                {
                    // The cable's texts run along it, so it is at least as long as they are.
                    float length = Math.Max(CableLength, cable.Height(grf, fontPenBrush));
                    cable.XposEnd = x;
                    cable.YposEnd = y + length;
                    y += length;
                }
                else
                {
                    y += graphic.VerticalHeight;
                }
                AddObject(circuit.Guid, graphic, circuit);
            }
            Extend(x, y);
            return y;
        }

        private void AddObject(string key, FebGraphicObject graphic, FebCircuit circuit)
        {
            List<FebGraphicObject> objects;
            if (!OverviewDiagramObjects.TryGetValue(key, out objects))
            {
                objects = new List<FebGraphicObject>();
                OverviewDiagramObjects.Add(key, objects);
            }
            objects.Add(graphic);
            if (circuit != null)
            {
                CircuitOfObject[graphic] = circuit;
            }
        }

        private void Extend(float x, float y)
        {
            DrawingExtent = new SizeF(Math.Max(DrawingExtent.Width, x), Math.Max(DrawingExtent.Height, y));
        }
        #endregion

        #region Finding objects
        /// <summary>
        /// The first graphic object that draws the given plant object, or null.
        /// </summary>
        public FebGraphicObject FindGraphicObjectByObject(FebObject febObject)
        {
            foreach (List<FebGraphicObject> objects in OverviewDiagramObjects.Values)
            {
                foreach (FebGraphicObject graphic in objects)
                {
                    if (graphic.FebObj == febObject)
                        return graphic;
                }
            }
            return null;
        }

        /// <summary>
        /// The graphic object of a circuit's terminator (a load or a distributor's bus) or of the
        /// network; null when it is not drawn.
        /// </summary>
        public FebGraphicObject FindGraphicCircuitTerminationByObject(FebObject termination)
        {
            List<FebGraphicObject> objects;
            if (termination == null || !OverviewDiagramObjects.TryGetValue(TerminationsKey, out objects))
                return null;
            return objects.FirstOrDefault(o => o.FebObj == termination);
        }

        /// <summary>
        /// Scrolls the distributor's bus into view.
        /// </summary>
        public void ScrollToDistributor(CircuitDistributor distributor)
        {
            FebGraphicDistributor distributorGraphic = FindGraphicCircuitTerminationByObject(distributor) as FebGraphicDistributor;
            if (distributorGraphic != null)
            {
                ScrollIntoView(distributorGraphic.XYmin);
            }
        }
        #endregion

        #region Drawing and mouse
        protected override IEnumerable<FebGraphicObject> DrawingObjects
        {
            get { return OverviewDiagramObjects.Values.SelectMany(o => o); }
        }

        /// <summary>
        /// Circuit objects first, then the buses, whose tracking band is wide.
        /// </summary>
        protected override IEnumerable<FebGraphicObject> HitTestObjects
        {
            get
            {
                return DrawingObjects.Where(o => !(o is FebGraphicDistributor)).Concat(DrawingObjects.Where(o => o is FebGraphicDistributor));
            }
        }

        protected override void SetColours(FebFontPenBrush fontPenBrush)
        {
            fontPenBrush.BackgroundColor = FebColors.OverviewDiagramBackgroundColour;
            fontPenBrush.NormalColor = FebColors.OverviewDiagramNormalSymbolColour;
            fontPenBrush.ErrorColor = FebColors.OverviewDiagramErrorSymbolColour;
            fontPenBrush.WarningColor = FebColors.OverviewDiagramWarningSymbolColour;
            fontPenBrush.MarkingColor = FebColors.OverviewDiagramMarkingSymbolColour;
        }

        /// <summary>
        /// The active distributor and the selected circuits are drawn marked.
        /// </summary>
        protected override void PaintObjects(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (PlantView != null)
            {
                foreach (FebGraphicObject graphic in DrawingObjects)
                {
                    FebCircuit circuit;
                    if (graphic is FebGraphicDistributor)
                        graphic.MarkedObject = graphic.FebObj == PlantView.ActiveDistributor;
                    else if (CircuitOfObject.TryGetValue(graphic, out circuit))
                        graphic.MarkedObject = PlantView.ListOfActiveCircuits.Contains(circuit);
                }
            }
            base.PaintObjects(grf, fontPenBrush);
        }

        /// <summary>
        /// A bus makes its distributor the active one; any part of a circuit selects the circuit
        /// (Ctrl adds it to the selection). The right button then opens the context menu.
        /// </summary>
        protected override void ObjectClicked(FebGraphicObject graphicObject, MouseEventArgs e)
        {
            FebCircuit circuit;
            if (graphicObject is FebGraphicDistributor)
            {
                PlantView.SetActiveDistributor((CircuitDistributor)graphicObject.FebObj, true);
                Invalidate();
            }
            else if (CircuitOfObject.TryGetValue(graphicObject, out circuit))
            {
                SelectCircuit(circuit, (ModifierKeys & Keys.Control) == Keys.Control, true);
                if (e.Button == MouseButtons.Right)
                {
                    ShowContextMenu(graphicObject, circuit, e.Location);
                }
            }
        }

        /// <summary>
        /// A bus opens the distributor's data, the network its definition, and any part of a
        /// circuit the circuit dialog at that part.
        /// </summary>
        protected override void ObjectDoubleClicked(FebGraphicObject graphicObject)
        {
            FebCircuit circuit;
            if (graphicObject is FebGraphicDistributor)
            {
                PlantView.EditDistributor((CircuitDistributor)graphicObject.FebObj);
            }
            else if (graphicObject is FebGraphicHighLowVoltageNetwork)
            {
                PlantView.EditTechnicalMetaData(true);
            }
            else if (CircuitOfObject.TryGetValue(graphicObject, out circuit))
            {
                EditCircuit(circuit, graphicObject.FebObj);
            }
        }
        #endregion
    }
}
