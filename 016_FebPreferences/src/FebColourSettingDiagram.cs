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
        /// The four sample symbols take this representation again on every paint. A change shows on
        /// the next repaint.
        /// </summary>
        public FebGraphicRepresentation RepresentationView = FebGraphicRepresentation.OverviewDiagram;
        public Color BackgroundColour { get; set; }
        public Color NormalSymbolColour { get; set; }
        public Color ErrorSymbolColour { get; set; }
        public Color WarningSymbolColour { get; set; }
        public Color MarkingSymbolColour { get; set; }

        FebGraphicObject FebGrfObjext1 = new FebGraphicDistributedLoad(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject FebGrfObjext2 = new FebGraphicLoadSwitchDisconnector(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject FebGrfObjext3 = new FebGraphicSpd(null, FebGraphicRepresentation.OverviewDiagram);
        FebGraphicObject FebGrfObjext4 = new FebGraphicMeter(null, FebGraphicRepresentation.OverviewDiagram);
        #endregion

        #region Constructors
        public FebColourSettingDiagram()
        {
            InitializeComponent();

            // Positions are in millimetres because Paint sets PageUnit to Millimeter. For example,
            // Xpos 25 places the second symbol 25 mm from the left edge.
            FebGrfObjext1.Xpos = 10;
            FebGrfObjext1.Ypos = 5;

            FebGrfObjext2.Xpos = 25;
            FebGrfObjext2.Ypos = 5;

            FebGrfObjext3.Xpos = 35;
            FebGrfObjext3.Ypos = 5;

            FebGrfObjext4.Xpos = 55;
            FebGrfObjext4.Ypos = 5;
        }
        #endregion

        //--------------------------------------------------------------------------
        private void FebColourSettingDiagram_Paint(object sender, PaintEventArgs e)
        {
            Graphics Graph = e.Graphics;

            Graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            Graph.SmoothingMode = SmoothingMode.AntiAlias;
            Graph.PageUnit = GraphicsUnit.Millimeter;
            Graph.PageScale = 1;

            FebGrfObjext1.RepresentationView = RepresentationView;
            FebGrfObjext2.RepresentationView = RepresentationView;
            FebGrfObjext3.RepresentationView = RepresentationView;
            FebGrfObjext4.RepresentationView = RepresentationView;

            // A new set of pens and brushes is built on each paint, so colour changes show without
            // any cached drawing objects.
            FebFontPenBrush FebFont = new FebFontPenBrush();

            this.BackColor = BackgroundColour;

            
                FebFont.NormalPen = new Pen(NormalSymbolColour, 0.2f);
                FebFont.ErrorPen = new Pen(ErrorSymbolColour, 0.2f);
                FebFont.WarningPen = new Pen(WarningSymbolColour, 0.2f);
                FebFont.MarkingPen = new Pen(MarkingSymbolColour, 0.2f);

                FebFont.NormalBrush = new SolidBrush(NormalSymbolColour);
                FebFont.ErrorBrush = new SolidBrush(ErrorSymbolColour);
                FebFont.WarningBrush = new SolidBrush(WarningSymbolColour);
                FebFont.MarkingBrush = new SolidBrush(MarkingSymbolColour);
        

            FebGrfObjext1.DrawSymbol(Graph, FebFont);
            FebGrfObjext2.DrawSymbol(Graph, FebFont, true, false, false);
            FebGrfObjext3.DrawSymbolWithFill(Graph, FebFont, false, true, false);
            FebGrfObjext4.DrawSymbol(Graph, FebFont, false, false, true);

            // Everything created above is disposed once drawing ends, so the drawing calls must
            // not hold on to these pens or brushes.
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
