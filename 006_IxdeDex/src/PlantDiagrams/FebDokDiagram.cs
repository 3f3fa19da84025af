using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;

namespace IxdeDex
{
    /// <summary>
    /// What the plant view's two diagrams share: the plant and the view they belong to, drawing of
    /// MelmeVik's graphic objects in millimetres at ScalingFactor, scrolling, hit testing, and the
    /// actions a click, a double-click or a right-click starts in the plant view.
    /// </summary>
    public abstract class FebDokDiagram : UserControl
    {
        /// <summary>
        /// The circuit each graphic object belongs to (its circuit line, devices, cables and
        /// terminator); distributors and the network belong to none.
        /// </summary>
        protected readonly Dictionary<FebGraphicObject, FebCircuit> CircuitOfObject = new Dictionary<FebGraphicObject, FebCircuit>();

        /// <summary>
        /// The right and bottom edge of the drawing in millimetres, as the last layout left them.
        /// </summary>
        protected SizeF DrawingExtent;

        public FebDokPlant FebPlant { get; set; }

        public FebPlantView PlantView { get; set; }

        /// <summary>
        /// Zoom factor of the diagram: the drawing is in millimetres times this factor.
        /// </summary>
        public float ScalingFactor { get; set; } = 1F;

        protected FebDokDiagram()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // A diagram takes its whole pane and scrolls what does not fit.
            Dock = DockStyle.Fill;
        }

        #region What the diagrams supply
        /// <summary>
        /// The objects in the order they are drawn.
        /// </summary>
        protected abstract IEnumerable<FebGraphicObject> DrawingObjects { get; }

        /// <summary>
        /// The objects hit testing looks at, the most specific first.
        /// </summary>
        protected abstract IEnumerable<FebGraphicObject> HitTestObjects { get; }

        protected abstract void SetColours(FebFontPenBrush fontPenBrush);

        protected abstract void ObjectClicked(FebGraphicObject graphicObject, MouseEventArgs e);

        protected abstract void ObjectDoubleClicked(FebGraphicObject graphicObject);
        #endregion

        /// <summary>
        /// Takes a new layout or zoom into the scroll area and paints the diagram again.
        /// </summary>
        public void Redraw()
        {
            float pixelsPerMillimetre = PixelsPerMillimetre();
            AutoScrollMinSize = new Size((int)Math.Ceiling(DrawingExtent.Width * pixelsPerMillimetre), (int)Math.Ceiling(DrawingExtent.Height * pixelsPerMillimetre));
            Invalidate();
        }

        /// <summary>
        /// The texts come from the graphic objects when they are drawn, so a new language only
        /// needs a new paint.
        /// </summary>
        public void TranslateText()
        {
            Invalidate();
        }

        #region Drawing
        protected float PixelsPerMillimetre()
        {
            using (Graphics grf = CreateGraphics())
            {
                return grf.DpiX / 25.4F * ScalingFactor;
            }
        }

        /// <summary>
        /// A font, pens and brushes in the diagram's colours. The caller disposes them with
        /// DisposeFontPenBrush.
        /// </summary>
        protected FebFontPenBrush CreateFontPenBrush()
        {
            FebFontPenBrush fontPenBrush = new FebFontPenBrush();
            SetColours(fontPenBrush);
            // Sizes in millimetres of the drawing, which the graphics' transform scales.
            fontPenBrush.TextFont = new Font("Arial", 2F, GraphicsUnit.World);
            fontPenBrush.LargeTextFont = new Font("Arial", 3F, FontStyle.Bold, GraphicsUnit.World);
            fontPenBrush.NormalPen = new Pen(fontPenBrush.NormalColor, 0.2F);
            fontPenBrush.ErrorPen = new Pen(fontPenBrush.ErrorColor, 0.2F);
            fontPenBrush.WarningPen = new Pen(fontPenBrush.WarningColor, 0.2F);
            fontPenBrush.MarkingPen = new Pen(fontPenBrush.MarkingColor, 0.3F);
            fontPenBrush.NormalBrush = new SolidBrush(fontPenBrush.NormalColor);
            fontPenBrush.ErrorBrush = new SolidBrush(fontPenBrush.ErrorColor);
            fontPenBrush.WarningBrush = new SolidBrush(fontPenBrush.WarningColor);
            fontPenBrush.MarkingBrush = new SolidBrush(fontPenBrush.MarkingColor);
            return fontPenBrush;
        }

        protected static void DisposeFontPenBrush(FebFontPenBrush fontPenBrush)
        {
            fontPenBrush.TextFont.Dispose();
            fontPenBrush.LargeTextFont.Dispose();
            fontPenBrush.NormalPen.Dispose();
            fontPenBrush.ErrorPen.Dispose();
            fontPenBrush.WarningPen.Dispose();
            fontPenBrush.MarkingPen.Dispose();
            fontPenBrush.NormalBrush.Dispose();
            fontPenBrush.ErrorBrush.Dispose();
            fontPenBrush.WarningBrush.Dispose();
            fontPenBrush.MarkingBrush.Dispose();
        }

        /// <summary>
        /// A graphics context in the diagram's units, for measuring texts while laying out.
        /// </summary>
        protected Graphics CreateDiagramGraphics()
        {
            Graphics grf = CreateGraphics();
            SetMillimetres(grf);
            return grf;
        }

        /// <summary>
        /// Millimetres at ScalingFactor through the world transform rather than the page unit, so
        /// that texts are placed like the symbols also where a graphics applies the page unit to
        /// shapes only.
        /// </summary>
        private void SetMillimetres(Graphics grf)
        {
            float pixelsPerMillimetre = grf.DpiX / 25.4F * ScalingFactor;
            grf.ScaleTransform(pixelsPerMillimetre, pixelsPerMillimetre);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            FebFontPenBrush fontPenBrush = CreateFontPenBrush();
            BackColor = fontPenBrush.BackgroundColor;
            Graphics grf = e.Graphics;
            grf.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            grf.SmoothingMode = SmoothingMode.AntiAlias;
            grf.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            SetMillimetres(grf);
            try
            {
                PaintObjects(grf, fontPenBrush);
            }
            finally
            {
                DisposeFontPenBrush(fontPenBrush);
            }
        }

        protected virtual void PaintObjects(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            foreach (FebGraphicObject graphicObject in DrawingObjects)
            {
                graphicObject.DrawSymbol(grf, fontPenBrush);
                graphicObject.DrawText(grf, fontPenBrush);
            }
        }
        #endregion

        #region Hit testing and scrolling
        /// <summary>
        /// A point of the control (pixels) in diagram millimetres.
        /// </summary>
        protected PointF ToDiagramPoint(Point location)
        {
            float pixelsPerMillimetre = PixelsPerMillimetre();
            return new PointF((location.X - AutoScrollPosition.X) / pixelsPerMillimetre, (location.Y - AutoScrollPosition.Y) / pixelsPerMillimetre);
        }

        /// <summary>
        /// A diagram point (millimetres) in control pixels.
        /// </summary>
        public Point ToControlPoint(PointF diagramPoint)
        {
            float pixelsPerMillimetre = PixelsPerMillimetre();
            return new Point((int)Math.Round(diagramPoint.X * pixelsPerMillimetre) + AutoScrollPosition.X, (int)Math.Round(diagramPoint.Y * pixelsPerMillimetre) + AutoScrollPosition.Y);
        }

        protected FebGraphicObject ObjectAt(Point location)
        {
            PointF diagramPoint = ToDiagramPoint(location);
            return HitTestObjects.FirstOrDefault(o => o.FebObj != null && o.TrackingRect.Contains(diagramPoint));
        }

        /// <summary>
        /// Scrolls until the diagram point is in view, a little in from the upper left corner.
        /// </summary>
        protected void ScrollIntoView(PointF diagramPoint)
        {
            Point location = ToControlPoint(diagramPoint);
            if (!ClientRectangle.Contains(location))
            {
                AutoScrollPosition = new Point(Math.Max(0, location.X - AutoScrollPosition.X - 40), Math.Max(0, location.Y - AutoScrollPosition.Y - 40));
            }
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (PlantView == null || FebPlant == null)
                return;
            FebGraphicObject graphicObject = ObjectAt(e.Location);
            if (graphicObject != null)
                ObjectClicked(graphicObject, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (PlantView == null || FebPlant == null || e.Button != MouseButtons.Left)
                return;
            FebGraphicObject graphicObject = ObjectAt(e.Location);
            if (graphicObject != null)
                ObjectDoubleClicked(graphicObject);
        }
        #endregion

        #region Actions in the plant view
        /// <summary>
        /// Makes the circuit the one selected in the diagrams: its distributor becomes the active
        /// one, and the circuit is marked in the distribution board diagram and put in the plant
        /// view's list of active circuits (added to or taken from it when addToSelection).
        /// </summary>
        protected void SelectCircuit(FebCircuit circuit, bool addToSelection, bool reDrawDistributionBoardDiagram)
        {
            if (PlantView.ActiveDistributor != circuit.FedFrom)
            {
                PlantView.SetActiveDistributor(circuit.FedFrom, reDrawDistributionBoardDiagram);
            }
            else if (!addToSelection)
            {
                PlantView.ClearListOfActiveCircuit();
            }

            if (addToSelection && PlantView.IsCircuitInListOfActiveCircuits(circuit))
            {
                PlantView.ListOfActiveCircuits.RemoveAt(PlantView.IndexOfCircuitInListOfActiveCircuits(circuit));
                PlantView.DistributionBoardDiagram.SetObjectMarkingForCircuit(circuit, false);
            }
            else
            {
                PlantView.ListOfActiveCircuits.Add(circuit);
                PlantView.DistributionBoardDiagram.SetObjectMarkingForCircuit(circuit, true);
            }
            PlantView.CircuitSelectedInDiagram = circuit;
            PlantView.CircuitSelectedInDiagramDistributor = circuit.FedFrom;
            PlantView.UpdatePlantMenues();
            PlantView.OverviewDiagram.Invalidate();
        }

        /// <summary>
        /// Opens the circuit dialog (the spare circuit dialog for a spare circuit) on the circuit,
        /// at the page of the object that was double-clicked.
        /// </summary>
        protected void EditCircuit(FebCircuit circuit, FebObject circuitObjectToShow)
        {
            if (PlantView.ActiveDistributor != circuit.FedFrom)
            {
                PlantView.SetActiveDistributor(circuit.FedFrom, true);
            }
            if (circuit.CircuitTerminator is CircuitSpareCircuit)
            {
                PlantView.EditSpareCircuit(circuit, false);
                return;
            }
            int btsTapOffCircuitPosition = -1;
            if (circuit.FedFrom is CircuitBusbarTrunking)
            {
                btsTapOffCircuitPosition = circuit.FedFrom.CircuitPositionInCircuitList(circuit);
            }
            PlantView.EditCircuit(circuit, circuitObjectToShow, btsTapOffCircuitPosition);
        }

        /// <summary>
        /// The context menus the plant view declares: the circuits a faulty protective device
        /// reports, the tap-off kinds of a busbar trunking circuit, the load kinds of a load, and
        /// the check list of a circuit.
        /// </summary>
        protected void ShowContextMenu(FebGraphicObject graphicObject, FebCircuit circuit, Point location)
        {
            CircuitProtectiveDevice protectiveDevice = graphicObject.FebObj as CircuitProtectiveDevice;
            if (protectiveDevice != null && protectiveDevice.HasCheckErrors && protectiveDevice.ListOfErrorCircuits.Count > 0)
            {
                PlantView.ProtectiveDeviceWithErrorsSelected = protectiveDevice;
                ContextMenuStrip menu = PlantView.ProtectiveDeviceErrorCircuitsMenu;
                // The first item is the heading; the circuits follow it, numbered as the plant
                // view's handler reads them back.
                while (menu.Items.Count > 1)
                {
                    menu.Items.RemoveAt(1);
                }
                for (int i = 0; i < protectiveDevice.ListOfErrorCircuits.Count; i++)
                {
                    FebCircuit errorCircuit = protectiveDevice.ListOfErrorCircuits[i];
                    string text = i.ToString("D2") + ": " + CircuitTerminationTypeTextText.ToText(errorCircuit.FedFrom.CircuitTerminationType) + ": " +
                                  errorCircuit.FedFrom.ReferenceDesignation + "   " + FebText.GetRCString("IDS_UT06_KRS1") + ": " + errorCircuit.ReferenceDesignation;
                    menu.Items.Add(new ToolStripMenuItem(text, null, PlantView.ProtectiveCeviceErrorCircuitsMenuClick));
                }
                menu.Show(this, location);
                return;
            }
            if (circuit == null)
                return;

            PlantView.CircuitSelectedInDiagram = circuit;
            PlantView.CircuitSelectedInDiagramDistributor = circuit.FedFrom;
            CircuitTermination terminator = circuit.CircuitTerminator;
            if (circuit.FedFrom is CircuitBusbarTrunking && !FebPlant.ViewPlantOnly)
            {
                PlantView.BtsTapOffMenu.Show(this, location);
            }
            else if ((terminator is CircuitFixedLoad || terminator is CircuitVariableLoad || terminator is CircuitMotorLoad) && !FebPlant.ViewPlantOnly)
            {
                // The kind the load already has is not offered.
                PlantView.LoadTypeChangeMenuFixedLoad.Visible = !(terminator is CircuitFixedLoad);
                PlantView.LoadTypeChangeMenuVariableLoad.Visible = !(terminator is CircuitVariableLoad);
                PlantView.LoadTypeChangeMenuMotorLoad.Visible = !(terminator is CircuitMotorLoad);
                PlantView.LoadTypeChangeMenu.Show(this, location);
            }
            else if (FebPlant.StartDistributionBoard.DesignBasis.IsNorway())
            {
                PlantView.CircuitCheckReportMenu.Show(this, location);
            }
        }
        #endregion
    }
}
