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
    /// The distribution board diagram of the plant view: the active distribution board (or busbar
    /// trunking) as a vertical busbar with one row per circuit to the right of it (circuit line,
    /// devices, cables and the load or fed distributor). Group nodes, branch nodes and junction
    /// boxes inside the board get a busbar of their own at the end of their circuit, with their
    /// circuits in the rows below. The print of document 2 lays the same objects out on pages.
    /// </summary>
    public class FebDokDistributionBoardDiagram : FebDokDiagram
    {
        private const float Margin = 10F;
        /// <summary>Distance between two circuit rows, in millimetres.</summary>
        private const float RowHeight = 12F;
        /// <summary>Shortest drawn cable, in millimetres.</summary>
        private const float CableLength = 15F;

        /// <summary>The objects of each circuit under the circuit's Guid, in row order.</summary>
        private readonly Dictionary<string, List<FebGraphicObject>> _DiagramObjects = new Dictionary<string, List<FebGraphicObject>>();
        /// <summary>The busbars of the board and of the nodes in it.</summary>
        private readonly List<FebGraphicObject> _Busbars = new List<FebGraphicObject>();
        private FebGraphicRectangle _Frame;
        private float _DesignBasisY;

        /// <summary>
        /// The distribution board or busbar trunking the diagram shows.
        /// </summary>
        public CircuitDistributor ActiveDistributor { get; set; }

        #region Layout
        /// <summary>
        /// Builds and places the objects of the active distributor; Redraw shows them. Circuits
        /// still in the plant view's list of active circuits stay marked.
        /// </summary>
        public void SetDistributionBoardDiagramDrawingObjects()
        {
            // The plant view lays the board out anew after each change of its circuits (new,
            // edited, pasted, cut, moved, sorted); the overview diagram draws every circuit too.
            PlantView?.OverviewDiagram.SetPlantDrawingObjects();
            CircuitOfObject.Clear();
            SetDistributionBoardDiagramDrawingObjects(_DiagramObjects, _Busbars, out _Frame, ActiveDistributor, out _DesignBasisY, Margin);
            foreach (List<FebGraphicObject> objects in _DiagramObjects.Values)
            {
                FebCircuit circuit = (FebCircuit)objects[0].FebObj;
                foreach (FebGraphicObject graphic in objects)
                {
                    CircuitOfObject[graphic] = circuit;
                    graphic.MarkedObject = PlantView != null && PlantView.IsCircuitInListOfActiveCircuits(circuit);
                }
            }
            DrawingExtent = SizeF.Empty;
            foreach (FebGraphicObject graphic in _DiagramObjects.Values.SelectMany(o => o).Concat(_Busbars))
            {
                RectangleF rect = graphic.TrackingRect;
                // Room for the texts right of the last symbol.
                DrawingExtent = new SizeF(Math.Max(DrawingExtent.Width, rect.Right + 40F), Math.Max(DrawingExtent.Height, rect.Bottom + Margin));
            }
        }

        /// <summary>
        /// Lays out a distributor's circuits in rows: diagramObjects gets the objects of each circuit
        /// under its Guid, busbars the vertical busbar of the distributor (its top at the first row)
        /// and of every group node, branch node and junction box in it (from its symbol down to its
        /// last circuit). The busbar of the distributor stands at xStart; designBasisY is the y
        /// below the last row. No frame is drawn around the board.
        /// </summary>
        public void SetDistributionBoardDiagramDrawingObjects(Dictionary<string, List<FebGraphicObject>> diagramObjects, List<FebGraphicObject> busbars,
            out FebGraphicRectangle frame, CircuitDistributor distributor, out float designBasisY, float xStart)
        {
            diagramObjects.Clear();
            busbars.Clear();
            frame = null;
            designBasisY = Margin;
            if (distributor == null)
                return;

            FebFontPenBrush fontPenBrush = CreateFontPenBrush();
            using (Graphics grf = CreateDiagramGraphics())
            {
                try
                {
                    float y = Margin + RowHeight / 2F;
                    FebGraphicDistributor busbar = LayoutBusbar(distributor, xStart, y - RowHeight / 2F, ref y, diagramObjects, busbars, grf, fontPenBrush);
                    busbar.ShowText1 = true;
                    designBasisY = y;
                }
                finally
                {
                    DisposeFontPenBrush(fontPenBrush);
                }
            }
        }

        /// <summary>
        /// A busbar at x from yTop down, with the distributor's circuits in the rows from y on;
        /// y is left at the next free row.
        /// </summary>
        private FebGraphicDistributor LayoutBusbar(CircuitDistributor distributor, float x, float yTop, ref float y,
            Dictionary<string, List<FebGraphicObject>> diagramObjects, List<FebGraphicObject> busbars, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            FebGraphicDistributor busbar = (FebGraphicDistributor)FebGraphicObject.CreateGraphicObject(distributor, FebGraphicRepresentation.DistributionBoardDiagram);
            busbar.Xpos = x;
            busbar.Ypos = yTop;
            busbar.XYmin = new PointF(x, yTop);
            busbars.Add(busbar);

            float yLastRow = yTop;
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                yLastRow = y;
                y += RowHeight;
                LayoutCircuitRow(circuit, x, yLastRow, ref y, diagramObjects, busbars, grf, fontPenBrush);
            }
            busbar.XYmax = new PointF(x, Math.Max(yLastRow, yTop + RowHeight / 2F));
            return busbar;
        }

        private void LayoutCircuitRow(FebCircuit circuit, float x, float yRow, ref float y,
            Dictionary<string, List<FebGraphicObject>> diagramObjects, List<FebGraphicObject> busbars, Graphics grf, FebFontPenBrush fontPenBrush)
        {
            List<FebGraphicObject> objects = new List<FebGraphicObject>();
            diagramObjects[circuit.Guid] = objects;

            FebGraphicCircuit circuitGraphic = new FebGraphicCircuit(circuit, FebGraphicRepresentation.DistributionBoardDiagram);
            circuitGraphic.Xpos = x;
            circuitGraphic.Ypos = yRow;
            circuitGraphic.Rotation = 270;
            circuitGraphic.ShowText1 = true;
            objects.Add(circuitGraphic);

            float xPos = x + circuitGraphic.VerticalHeight;
            CircuitTermination terminator = circuit.CircuitTerminator;
            for (FebObject element = circuit.FirstConnectedElement; element != null && element != terminator; element = element.ConnectedDownstreamInCircuit)
            {
                FebGraphicObject graphic = FebGraphicObject.CreateGraphicObject(element, FebGraphicRepresentation.DistributionBoardDiagram);
                if (graphic == null)
                    continue;
                graphic.Xpos = xPos;
                graphic.Ypos = yRow;
                graphic.Rotation = 270;
                graphic.ShowText1 = true;
                FebGraphicCable cable = graphic as FebGraphicCable;
                if (cable != null)
                {
                    cable.ShowText2 = true;
                    cable.ShowText3 = true;
                    float length = Math.Max(CableLength, cable.Width(grf, fontPenBrush));
                    cable.XposEnd = xPos + length;
                    cable.YposEnd = yRow;
                    xPos += length;
                }
                else
                {
                    xPos += graphic.VerticalHeight;
                }
                objects.Add(graphic);
            }

            if (terminator is GroupNode || terminator is BranchNode || terminator is JunctionBox)
            {
                // The node's symbol ends the row; its own busbar starts there and carries its
                // circuits in the rows below.
                FebGraphicDistributor nodeSymbol = (FebGraphicDistributor)FebGraphicObject.CreateGraphicObject(terminator, FebGraphicRepresentation.DistributionBoardDiagram);
                nodeSymbol.Xpos = xPos;
                nodeSymbol.Ypos = yRow;
                nodeSymbol.XYmin = new PointF(xPos - 1.5F, yRow);
                nodeSymbol.XYmax = new PointF(xPos + 1.5F, yRow);
                objects.Add(nodeSymbol);
                LayoutBusbar((CircuitDistributor)terminator, xPos, yRow, ref y, diagramObjects, busbars, grf, fontPenBrush);
            }
            else if (terminator != null)
            {
                FebGraphicObject terminatorGraphic = FebGraphicObject.CreateGraphicObject(terminator, FebGraphicRepresentation.DistributionBoardDiagram);
                if (terminatorGraphic != null)
                {
                    terminatorGraphic.Xpos = xPos;
                    terminatorGraphic.Ypos = yRow;
                    terminatorGraphic.Rotation = 270;
                    terminatorGraphic.ShowText1 = true;
                    terminatorGraphic.ShowText4 = true;
                    if (terminatorGraphic is FebGraphicDistributor)
                    {
                        // A fed board or busbar trunking: its bus line runs on along the row.
                        ((FebGraphicDistributor)terminatorGraphic).XYmin = new PointF(xPos, yRow);
                        ((FebGraphicDistributor)terminatorGraphic).XYmax = new PointF(xPos + terminatorGraphic.VerticalHeight, yRow);
                    }
                    objects.Add(terminatorGraphic);
                }
            }
        }
        #endregion

        /// <summary>
        /// Marks or unmarks every object of the circuit.
        /// </summary>
        public void SetObjectMarkingForCircuit(FebCircuit circuit, bool marked)
        {
            List<FebGraphicObject> objects;
            if (circuit != null && _DiagramObjects.TryGetValue(circuit.Guid, out objects))
            {
                foreach (FebGraphicObject graphic in objects)
                {
                    graphic.MarkedObject = marked;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Scrolls the busbar of a node inside the board into view.
        /// </summary>
        public void ScrollToDistributor(CircuitDistributor distributor)
        {
            FebGraphicDistributor busbar = (FebGraphicDistributor)_Busbars.FirstOrDefault(b => b.FebObj == distributor);
            if (busbar != null)
            {
                ScrollIntoView(busbar.XYmin);
            }
        }

        #region Drawing and mouse
        protected override IEnumerable<FebGraphicObject> DrawingObjects
        {
            get { return _DiagramObjects.Values.SelectMany(o => o); }
        }

        protected override IEnumerable<FebGraphicObject> HitTestObjects
        {
            get { return DrawingObjects.Concat(_Busbars); }
        }

        protected override void SetColours(FebFontPenBrush fontPenBrush)
        {
            fontPenBrush.BackgroundColor = FebColors.DistributionBoardDiagramBackgroundColour;
            fontPenBrush.NormalColor = FebColors.DistributionBoardDiagramNormalSymbolColour;
            fontPenBrush.ErrorColor = FebColors.DistributionBoardDiagramErrorSymbolColour;
            fontPenBrush.WarningColor = FebColors.DistributionBoardDiagramWarningSymbolColour;
            fontPenBrush.MarkingColor = FebColors.DistributionBoardDiagramMarkingSymbolColour;
        }

        /// <summary>
        /// The busbars are drawn as bars 0.5 mm wide (as the print draws them), the active one
        /// marked; the board's name stands above its busbar and each node's name beside its symbol.
        /// </summary>
        protected override void PaintObjects(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            foreach (FebGraphicDistributor busbar in _Busbars)
            {
                bool marked = PlantView != null && busbar.FebObj == PlantView.ActiveDistributor;
                grf.FillRectangle(fontPenBrush.GetBrush(false, false, marked), busbar.Xmin, busbar.Ymin, 0.5F, busbar.Ymax - busbar.Ymin);
            }
            if (_Busbars.Count > 0)
            {
                _Busbars[0].DrawText(grf, fontPenBrush);
            }
            base.PaintObjects(grf, fontPenBrush);
            foreach (FebGraphicObject graphic in DrawingObjects)
            {
                if (graphic.FebObj is GroupNode || graphic.FebObj is BranchNode || graphic.FebObj is JunctionBox)
                {
                    graphic.DrawString(grf, fontPenBrush, graphic.FebObj.ReferenceDesignation + " (" + graphic.FebObj.Description + ")",
                        graphic.Xpos + 3F, graphic.Ypos - 0.5F, StringAlignment.Near, StringAlignment.Far);
                }
            }
        }

        /// <summary>
        /// A circuit row selects the circuit (Ctrl adds it to the selection); the right button then
        /// opens the context menu. A busbar makes its distributor the active one.
        /// </summary>
        protected override void ObjectClicked(FebGraphicObject graphicObject, MouseEventArgs e)
        {
            FebCircuit circuit;
            if (CircuitOfObject.TryGetValue(graphicObject, out circuit))
            {
                SelectCircuit(circuit, (ModifierKeys & Keys.Control) == Keys.Control, false);
                Invalidate();
                if (e.Button == MouseButtons.Right)
                {
                    ShowContextMenu(graphicObject, circuit, e.Location);
                }
            }
            else if (graphicObject is FebGraphicDistributor)
            {
                PlantView.SetActiveDistributor((CircuitDistributor)graphicObject.FebObj, false);
                PlantView.OverviewDiagram.Invalidate();
                Invalidate();
            }
        }

        /// <summary>
        /// A circuit row opens the circuit dialog at the part double-clicked; a busbar opens its
        /// distributor's data.
        /// </summary>
        protected override void ObjectDoubleClicked(FebGraphicObject graphicObject)
        {
            FebCircuit circuit;
            if (CircuitOfObject.TryGetValue(graphicObject, out circuit))
            {
                EditCircuit(circuit, graphicObject.FebObj);
            }
            else if (graphicObject is FebGraphicDistributor)
            {
                PlantView.EditDistributor((CircuitDistributor)graphicObject.FebObj);
            }
        }
        #endregion
    }
}
