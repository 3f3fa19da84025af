/*
 * UserControl that previews colour settings by painting four diagram symbols on the control's
 * background. The caller sets the colour properties and RepresentationView; each Paint copies the
 * view onto the symbols, builds pens and brushes from the four symbol colours, draws the symbols
 * and disposes the pens and brushes again. The colour properties are plain auto-properties, so a
 * change shows only when the control next repaints.
 */
using MelmeVik;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace FebPreferences
{
    public partial class FebColourSettingDiagram : UserControl
    {
        #region Fileds
        /// <summary>
        /// Copied onto every symbol at the start of each paint, so it overrides the OverviewDiagram
        /// view the symbols are built with.
        /// </summary>
        public FebGraphicRepresentation RepresentationView = FebGraphicRepresentation.OverviewDiagram;
        public Color BackgroundColour { get; set; }
        public Color NormalSymbolColour { get; set; }
        public Color ErrorSymbolColour { get; set; }
        public Color WarningSymbolColour { get; set; }
        public Color MarkingSymbolColour { get; set; }

        /// <summary>
        /// Built with a null first argument and reused across paints; only their position and view
        /// are set in this class.
        /// </summary>
        FebGraphicObject DistributedLoadSymbol = new FebGraphicDistributedLoad(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject LoadSwitchDisconnectorSymbol = new FebGraphicLoadSwitchDisconnector(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject SpdSymbol = new FebGraphicSpd(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject MeterSymbol = new FebGraphicMeter(null, FebGraphicRepresentation.OverviewDiagram);
        #endregion

        #region Constructors
        public FebColourSettingDiagram()
        {
            InitializeComponent();

            // The four symbols share Ypos 5, with Xpos rising 10, 25, 35, 55 in drawing order.
            DistributedLoadSymbol.Xpos = 10;
            DistributedLoadSymbol.Ypos = 5;

            LoadSwitchDisconnectorSymbol.Xpos = 25;
            LoadSwitchDisconnectorSymbol.Ypos = 5;

            SpdSymbol.Xpos = 35;
            SpdSymbol.Ypos = 5;

            MeterSymbol.Xpos = 55;
            MeterSymbol.Ypos = 5;
        }
        #endregion

        //--------------------------------------------------------------------------
        private void FebColourSettingDiagram_Paint(object sender, PaintEventArgs e)
        {
            Graphics Graph = e.Graphics;

            Graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            Graph.SmoothingMode = SmoothingMode.AntiAlias;
            // Millimetre page units at scale 1 make drawing coordinates and the 0.2 pen widths
            // below count in millimetres.
            Graph.PageUnit = GraphicsUnit.Millimeter;
            Graph.PageScale = 1;

            DistributedLoadSymbol.RepresentationView = RepresentationView;
            LoadSwitchDisconnectorSymbol.RepresentationView = RepresentationView;
            SpdSymbol.RepresentationView = RepresentationView;
            MeterSymbol.RepresentationView = RepresentationView;

            FebFontPenBrush FebFont = new FebFontPenBrush();

            // BackgroundColour is applied here on each paint rather than when the property is set.
            this.BackColor = BackgroundColour;

            
                // One pen and one brush per colour role, all handed to the symbols together in
                // FebFont.
                FebFont.NormalPen = new Pen(NormalSymbolColour, 0.2f);
                FebFont.ErrorPen = new Pen(ErrorSymbolColour, 0.2f);
                FebFont.WarningPen = new Pen(WarningSymbolColour, 0.2f);
                FebFont.MarkingPen = new Pen(MarkingSymbolColour, 0.2f);

                FebFont.NormalBrush = new SolidBrush(NormalSymbolColour);
                FebFont.ErrorBrush = new SolidBrush(ErrorSymbolColour);
                FebFont.WarningBrush = new SolidBrush(WarningSymbolColour);
                FebFont.MarkingBrush = new SolidBrush(MarkingSymbolColour);
        

            DistributedLoadSymbol.DrawSymbol(Graph, FebFont);
            // Each of these three calls sets a different one of the three flags, while
            // DistributedLoadSymbol uses the overload without them.
            LoadSwitchDisconnectorSymbol.DrawSymbol(Graph, FebFont, true, false, false);
            SpdSymbol.DrawSymbolWithFill(Graph, FebFont, false, true, false);
            MeterSymbol.DrawSymbol(Graph, FebFont, false, false, true);

            // New pens and brushes are created on every paint, so they are disposed here to
            // release their GDI handles.
            FebFont.NormalPen.Dispose();
            FebFont.ErrorPen.Dispose();
            FebFont.WarningPen.Dispose();
            FebFont.MarkingPen.Dispose();

            FebFont.NormalBrush.Dispose();
            FebFont.ErrorBrush.Dispose();
            FebFont.WarningBrush.Dispose();
            FebFont.MarkingBrush.Dispose();
        }
    }
}
