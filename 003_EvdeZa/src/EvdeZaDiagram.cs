/*
 * Draws an interactive single-line diagram of the active circuit on a WinForms user control, and
 * maps mouse clicks and hovers on it back to circuit objects. The Redraw methods rebuild
 * _DiagramObjects from CircuitDlg in one of three layouts: a plain chain, a UPS layout with an
 * optional separate static-switch row, or a row of protective devices for discrimination. They
 * give each graphic object a position in page millimetres and then call Refresh. The Paint handler
 * draws whatever list was last built and can overlay fault marks and arrows that DrawFaultMarks
 * derives from the ShowFaultMark properties; InitializeComponent wires Paint, MouseClick and
 * MouseMove to the handlers here. All drawing and hit testing share one space, millimetre page
 * units scaled by ScalingFactor, which mouse pixels reach through ToPage. A Redraw method must run
 * after CircuitDlg changes, because Paint and the mouse handlers only read the list it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using RenroLin;

namespace EvdeZa
{
    public partial class EvdeZaDiagram : UserControl
    {
        /// <summary>
        /// Set only through the write-only ShowPositions property and read only by Paint, where it
        /// adds the "Pos A" and "Pos B" labels.
        /// </summary>
        private bool _ShowPositions;
        /// <summary>
        /// Graphic objects of the current layout, positioned in page millimetres. Each Redraw
        /// variant clears and refills it. Paint draws in list order, so later objects paint over
        /// earlier ones. The mouse handlers act on the first object in list order whose
        /// TrackingRect holds the pointer and whose FebObj is set.
        /// </summary>
        private List<FebGraphicObject> _DiagramObjects = new List<FebGraphicObject>();
        /// <summary>
        /// X in page millimetres of the 0.8 mm wide distribution board bar that Paint fills. Redraw
        /// resets it to 14.2 and then moves it right past each upstream protective device it
        /// places, so the bar ends up just right of those devices.
        /// </summary>
        private float _DistributionBoardXpos = 14.2F;
        /// <summary>
        /// Graphic object whose text FebToolTip currently shows. MouseMove compares it with the
        /// hovered object so that moving within one symbol does not rebuild and set the same text
        /// again.
        /// </summary>
        private FebGraphicObject ToolTipObject = null;
        /// <summary>
        /// One tooltip serves the whole control; MouseMove replaces its text for each hovered
        /// symbol and switches Active rather than keeping a tooltip per object.
        /// </summary>
        private ToolTip FebToolTip = new ToolTip();

        /// <summary>
        /// Source of the active circuit, the calculation results and the page-selection methods.
        /// Paint returns early when it is null, but the Redraw methods, the mouse handlers and
        /// DrawFaultMarks dereference it directly, so it must be set before any of them run.
        /// </summary>
        public FebCircuitFrm CircuitDlg { get; set; }
        /// <summary>
        /// Write-only; the value is kept in _ShowPositions and takes effect on the next paint.
        /// </summary>
        public bool ShowPositions
        {
            set
            {
                _ShowPositions = value;
                return;
            }
        }
        /// <summary>
        /// When true, the circuit (non-discrimination) paint path ends by calling DrawFaultMarks,
        /// which reads the three properties below.
        /// </summary>
        public bool ShowFaultMarks { get; set; }
        /// <summary>
        /// DrawFaultMarks uses only its remainder modulo 3. Remainder 0 puts the mark on the named
        /// cable itself; outside the UPS case, 1 and 2 pick cable ends or terminations. C# keeps
        /// the sign for %, so a negative code such as -1 gives -1 and takes the branch used for 2.
        /// </summary>
        public int ShowFaultMarkForFaultCode { get; set; }
        /// <summary>
        /// DrawFaultMarks first checks whether this is one of the parallel-cable types, then
        /// whether it is one of the UPS types.
        /// </summary>
        public ProtectiveDeviceFaultIkTypeEnum ShowFaultMarkForFaultType { get; set; }
        /// <summary>
        /// Cable on which the fault is assumed. Together with the fault code, DrawFaultMarks maps
        /// it to the flag that decides where the lightning mark goes.
        /// </summary>
        public CircuitCableEnum ShowFaultMarkForFaultedCable { get; set; }
        public FebGraphicRepresentation DiagramType { get; set; } = FebGraphicRepresentation.CircuitDlgDiagram;
        /// <summary>
        /// Used as the Graphics PageScale in every handler and Redraw variant, and multiplied into
        /// pen widths and font sizes. With a value of 2, each page millimetre covers two real
        /// millimetres.
        /// </summary>
        public float ScalingFactor { get; set; } = 1F;

        public EvdeZaDiagram()
        {
            // Hooks Paint, MouseClick and MouseMove to the handlers of this class.
            InitializeComponent();
            // The tooltip starts inactive, so nothing shows until MouseMove finds a symbol under
            // the pointer.
            FebToolTip.Active = false;
        }

        /// <summary>
        /// Device pixels in the page's millimetres at its PageScale, as Graphics.TransformPoints and
        /// VisibleClipBounds give them on Windows (Mono's libgdiplus gives neither).
        /// </summary>
        private static float ToPage(float pixels, float dpi, Graphics grf)
        {
            // Pixels divided by dpi give inches, times 25.4 gives millimetres, and dividing by
            // PageScale gives page units. Example: 192 pixels at 96 dpi with PageScale 2 gives
            // 192*25.4/(96*2) = 25.4 page units, which is 50.8 real millimetres.
            return pixels * 25.4F / (dpi * grf.PageScale);
        }

        /// <summary>
        /// Selects the CircuitDlg page that matches the clicked symbol, then asks CircuitDlg to
        /// update its marked objects. Only the first object in list order whose TrackingRect
        /// contains the point and whose FebObj is set is acted on. A click on empty space, or only
        /// on objects without a FebObj, does nothing.
        /// </summary>
        private void EvdeZaDiagram_MouseClick(object sender, MouseEventArgs e)
        {
            // This Graphics is never drawn on. It only supplies the DPI and carries the same page
            // unit and scale as Paint, so ToPage lands in the millimetre space the TrackingRect
            // values were laid out in.
            Graphics grf = CreateGraphics();
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;
            PointF[] mousePoint = new PointF[1] { new PointF(ToPage(e.X, grf.DpiX, grf), ToPage(e.Y, grf.DpiY, grf)) };

            foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
            {
                RectangleF febRect = febGraphicObj.TrackingRect;
                if (febRect.Contains(mousePoint[0]))
                {    // The mouse was clicked in this febGraphicObject
                    if (febGraphicObj.FebObj != null)
                    {
                        // Terminations and generators both open the load page.
                        if ((febGraphicObj.FebObj is CircuitTermination) || (febGraphicObj.FebObj is CircuitGenerator))
                        {
                            CircuitDlg.SelectLoadPage();
                        }
                        else if (febGraphicObj.FebObj is CircuitCable)
                        {
                            var cable = (CircuitCable)febGraphicObj.FebObj;
                            // GetCableFunction tells the page which role this cable plays; a cable
                            // matching none of the first five roles is reported as
                            // UpsSwitchSecondary.
                            CircuitDlg.SelectCablePage(cable, GetCableFunction(cable));
                        }
                        else if (febGraphicObj.FebObj is CircuitTransformer)
                        {
                            var transf = (CircuitTransformer)febGraphicObj.FebObj;
                            // One transformer class fills three roles, told apart by reference
                            // comparison with the circuit's UPS output and UPS switch
                            // transformers; any other transformer stays Normal.
                            var transfEnum = CircuitTransformerEnum.Normal;
                            if (transf == CircuitDlg.ActiveCircuit.UpsOutputTransformer)
                            {
                                transfEnum = CircuitTransformerEnum.UpsOutput;
                            }
                            else if (transf == CircuitDlg.ActiveCircuit.UpsSwitchTransformer)
                            {
                                transfEnum = CircuitTransformerEnum.UpsSwitch;
                            }

                            CircuitDlg.SelectTransformerPage(transf, transfEnum);
                        }
                        else if (febGraphicObj.FebObj is CircuitUps)
                        {
                            CircuitDlg.SelectUpsPage();
                        }
                        else if (febGraphicObj.FebObj is CircuitProtectiveDevice)
                        {
                            CircuitDlg.SelectProtectiveDevicePageFromCircuitProtectiveDevice((CircuitProtectiveDevice)febGraphicObj.FebObj);
                        }
                        else if (CircuitDlg.ActiveTerminator is CircuitDistributedLoad)
                        {
                            CircuitDlg.SelectLoadPage();
                        }
                        else if (CircuitDlg.ActiveUps == null)
                        {
                            CircuitDlg.SelectDesignAndProtectionPage();
                        }
                        // Runs for every hit with a FebObj, even when no page was selected. The
                        // return stops the search, so overlapping rectangles later in the list are
                        // ignored.
                        CircuitDlg.SetDrawingMarkedObjects();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor and a tooltip built for the symbol's type while the pointer is over
        /// a symbol, and an arrow with no tooltip elsewhere. As in MouseClick, only the first
        /// object in list order that contains the point and has a FebObj counts.
        /// </summary>
        private void EvdeZaDiagram_MouseMove(object sender, MouseEventArgs e)
        {
            // Same coordinate setup as MouseClick, so hover and click agree on which symbol is
            // under the pointer.
            Graphics grf = CreateGraphics();
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;
            PointF[] mousePoint = new PointF[1] { new PointF(ToPage(e.X, grf.DpiX, grf), ToPage(e.Y, grf.DpiY, grf)) };
            string ToolTipString = "";

            foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
            {
                RectangleF febRect = febGraphicObj.TrackingRect;
                if (febRect.Contains(mousePoint[0]) && febGraphicObj.FebObj != null)
                {    // The mouse is over this febGraphicObject

                    Cursor.Current = Cursors.Hand;

                    // Returns early while the tooltip already shows this object, which avoids
                    // rebuilding the text on every mouse move within the same symbol.
                    if (FebToolTip.Active && ToolTipObject == febGraphicObj)
                    {
                        return;
                    }

                    // Deactivated before the new text is set. Every branch that builds text turns
                    // it back on, and a branch that builds none leaves it off.
                    FebToolTip.Active = false;
                    if (febGraphicObj.FebObj is CircuitTermination)
                    {
                        // Three CRLF-separated lines for current, voltage and power, each read
                        // from the termination.
                        FebToolTip.SetToolTip(this, "Ib = " + ((CircuitTermination)febGraphicObj.FebObj).Ib.ToString(1) + " A" +
                                                    "\r\nUn = " + ((CircuitTermination)febGraphicObj.FebObj).Un.ToString(0) + " V" +
                                                    "\r\nPn = " + ((CircuitTermination)febGraphicObj.FebObj).Pn.ToString(1) + " kW");
                        FebToolTip.Active = true;
                        ToolTipObject = febGraphicObj;
                        return;
                    }
                    else if (febGraphicObj.FebObj is CircuitCable)
                    {
                        // Lines are added only when present: reference designation, then cable id,
                        // then the graphic cable's third text, each separated by CRLF.
                        if (!String.IsNullOrWhiteSpace(febGraphicObj.FebObj.ReferenceDesignation))
                        {
                            ToolTipString = febGraphicObj.FebObj.ReferenceDesignation + "\r\n";
                        }
                        if (!String.IsNullOrWhiteSpace(((CircuitCable)febGraphicObj.FebObj).CableId))
                        {
                            ToolTipString += ((CircuitCable)febGraphicObj.FebObj).CableId + "\r\n";
                        }
                        ToolTipString += ((FebGraphicCable)febGraphicObj).GetText3;
                        if (!(CircuitDlg.ActiveTerminator is CircuitDistributedLoad))
                        {   // Show Iz for cables if it is not a distribution cable
                            // m_BrgCables is indexed by the role GetCableFunction derives, so the
                            // Iz shown is the calculation entry for that role, not a property of
                            // the cable object itself.
                            ToolTipString += "\r\n Iz = " + CircuitDlg.FebCalcObject.m_BrgCables[GetCableFunction((CircuitCable)febGraphicObj.FebObj)].Iz.ToString(1) + " A";
                        }
                        FebToolTip.SetToolTip(this, ToolTipString);
                        FebToolTip.Active = true;
                        ToolTipObject = febGraphicObj;
                        return;
                    }
                    else if (febGraphicObj.FebObj is CircuitProtectiveDevice)
                    {
                        if (!String.IsNullOrWhiteSpace(febGraphicObj.FebObj.ReferenceDesignation))
                        {
                            ToolTipString = febGraphicObj.FebObj.ReferenceDesignation + "\r\n";
                        }
                        // Without ProtectiveDeviceUsed, only the reference designation can be
                        // shown.
                        if (((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed != null)
                        {
                            ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.Manufacturer + "\r\n";
                            ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.BreakerUnitType + "\r\n";
                            // MCBs and fuses show rated current and curve on one line. Other
                            // devices show breaker rating and performance class on one line, then
                            // tripping unit type and setting on the next.
                            if ((TrippingClass.IsMCB(((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.TrippingClass)) ||
                                (TrippingClass.IsFuse(((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.TrippingClass)))
                            {
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.RatedInProtection.ToString(1) + " A ";
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.TrippingUnit.CurveDesignation;
                            }
                            else
                            {
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.BreakerUnitRatedIn.ToString(1) + " A  ";
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.PerformanceClass + "\r\n";
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.TrippingUnitType + " ";
                                ToolTipString += ((CircuitProtectiveDevice)febGraphicObj.FebObj).ProtectiveDeviceUsed.RatedInProtection.ToString(1);
                            }
                        }
                        // If neither the designation nor the device data produced text, the
                        // tooltip stays off and control falls to the return below, leaving
                        // ToolTipObject unchanged.
                        if (!String.IsNullOrWhiteSpace(ToolTipString))
                        {
                            FebToolTip.SetToolTip(this, ToolTipString);
                            FebToolTip.Active = true;
                            ToolTipObject = febGraphicObj;
                            return;
                        }
                    }
                    else if (febGraphicObj.FebObj is CircuitTransformer)
                    {
                        if (!String.IsNullOrWhiteSpace(febGraphicObj.FebObj.ReferenceDesignation))
                        {
                            ToolTipString = febGraphicObj.FebObj.ReferenceDesignation + "\r\n";
                        }
                        // Rated power, primary voltage and secondary voltage each get a line,
                        // followed by the vector group text; the Sn line holds a tab before the
                        // equals sign.
                        ToolTipString += ("Sn\t = " + ((CircuitTransformer)febGraphicObj.FebObj).Sn.ToString() + " kVA\r\n");
                        ToolTipString += ("Unp = " + ((CircuitTransformer)febGraphicObj.FebObj).UnPrimary.ToString() + " V\r\n");
                        ToolTipString += ("Uns = " + ((CircuitTransformer)febGraphicObj.FebObj).UnSecondary.ToString() + " V\r\n");
                        ToolTipString += (VectorGroupEnumText.ToText(((CircuitTransformer)febGraphicObj.FebObj).VectorGroup));
                        FebToolTip.SetToolTip(this, ToolTipString);
                        FebToolTip.Active = true;
                        ToolTipObject = febGraphicObj;
                        return;
                    }
                    else
                    {
                        // Any other type under the pointer keeps the hand cursor but shows no
                        // tooltip.
                        FebToolTip.Active = false;
                        ToolTipObject = null;
                    }
                    // Ends the search at the first hit whatever its type, so objects behind it are
                    // never considered.
                    return;
                }
            }
            // Reached only when no symbol with a FebObj is under the pointer. ToolTipObject keeps
            // its old value, but Active is now false, so the early-return check in the loop will
            // not match it.
            Cursor.Current = Cursors.Arrow;
            FebToolTip.Active = false;
        }

        /// <summary>
        /// Draws either the discrimination view or the circuit view from the current
        /// _DiagramObjects. It builds no layout of its own, so what it shows is whatever the last
        /// Redraw variant produced. All coordinates are page millimetres at PageScale
        /// ScalingFactor, matching the Redraw methods and the mouse handlers.
        /// </summary>
        private void EvdeZaDiagram_Paint(object sender, PaintEventArgs e)
        {
            Graphics grf = e.Graphics;
            grf.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            grf.SmoothingMode = SmoothingMode.AntiAlias;
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;
            // The bottom value rows and the board bar are placed from the clip rectangle height.
            // After Refresh the clip rectangle is the whole client area, so this equals the client
            // height in page units; a smaller invalidated region would place them relative to that
            // region instead.
            float clipHeight = ToPage(e.ClipRectangle.Height, grf.DpiY, grf);

            // Colours are set before the null check; each branch below assigns its own pens,
            // brushes and font.
            FebFontPenBrush fBoardPenBrush = new FebFontPenBrush();
            fBoardPenBrush.BackgroundColor = FebColors.CircuitDlgDiagramBackgroundColour;
            fBoardPenBrush.NormalColor = FebColors.CircuitDlgDiagramNormalSymbolColour;
            fBoardPenBrush.ErrorColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
            fBoardPenBrush.WarningColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
            fBoardPenBrush.MarkingColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;

            // Without CircuitDlg there is no data, and nothing is drawn over the background.
            if (CircuitDlg == null)
            {
                return;
            }

            if (CircuitDlg.DiscriminationTabActive)
            {
                // With no devices to compare, nothing is drawn. This check also guards the
                // DiscriminationDevices["A"] lookup below.
                if (CircuitDlg.DiscriminationDevices.Count <= 0)
                {
                    return;
                }

                BackColor = FebColors.RetrieveDefaultCircuitDlgDiagramBackgroundColour();
                // Entries 0 to 3 hold the four curve colours for devices; entry 4 holds the normal
                // symbol colour used for the board, the stubs, the end object and the text. Each
                // using disposes its pen or brush when the block ends, so the arrays must not be
                // used after it.
                Pen[] trippingCurvePens = new Pen[5];
                Brush[] trippingCurveBrushes = new Brush[5];
                using (Pen pen0 = trippingCurvePens[0] = new Pen(FebColors.GetDiscriminationCurveColor(0), 0.2F * ScalingFactor))
                using (Pen pen1 = trippingCurvePens[1] = new Pen(FebColors.GetDiscriminationCurveColor(1), 0.2F * ScalingFactor))
                using (Pen pen2 = trippingCurvePens[2] = new Pen(FebColors.GetDiscriminationCurveColor(2), 0.2F * ScalingFactor))
                using (Pen pen3 = trippingCurvePens[3] = new Pen(FebColors.GetDiscriminationCurveColor(3), 0.2F * ScalingFactor))
                using (Pen pen4 = trippingCurvePens[4] = new Pen(FebColors.CircuitDlgDiagramNormalSymbolColour, 0.2F * ScalingFactor))
                using (Brush brush0 = trippingCurveBrushes[0] = new SolidBrush(FebColors.GetDiscriminationCurveColor(0)))
                using (Brush brush1 = trippingCurveBrushes[1] = new SolidBrush(FebColors.GetDiscriminationCurveColor(1)))
                using (Brush brush2 = trippingCurveBrushes[2] = new SolidBrush(FebColors.GetDiscriminationCurveColor(2)))
                using (Brush brush3 = trippingCurveBrushes[3] = new SolidBrush(FebColors.GetDiscriminationCurveColor(3)))
                using (Brush brush4 = trippingCurveBrushes[4] = new SolidBrush(FebColors.CircuitDlgDiagramNormalSymbolColour))
                using (Font drawFont = fBoardPenBrush.TextFont = new Font("Arial", 2.5F * ScalingFactor, GraphicsUnit.Millimeter))
                {

                    // Near/Far alignment puts the text's left edge at x and its bottom at y. The
                    // minimum row sits just above clipHeight - 0.2 and the maximum row 2.3 mm
                    // higher.
                    StringFormat dFormat = new StringFormat();
                    dFormat.Alignment = StringAlignment.Near;
                    dFormat.LineAlignment = StringAlignment.Far;
                    // Board bar, 0.8 mm wide and 16 mm tall, centred on the vertical middle of the
                    // clip rectangle.
                    grf.FillRectangle(trippingCurveBrushes[4], _DistributionBoardXpos, clipHeight / 2 - 8, 0.8F, 16);
                    grf.DrawString("Ikmin (kA):", fBoardPenBrush.TextFont, trippingCurveBrushes[4], 0.5F, clipHeight - 0.2F, dFormat);
                    grf.DrawString("Ikmax (kA):", fBoardPenBrush.TextFont, trippingCurveBrushes[4], 0.5F, clipHeight - 2.5F, dFormat);
                    // The feeding distributor's fault currents are written under the board, except
                    // when that distributor is the plant's high-voltage distribution board.
                    if (CircuitDlg.DiscriminationDevices["A"].FeedingDistributor != CircuitDlg.FebPlant.HighVoltageDistributionBoard)
                    {
                        grf.DrawString(CircuitDlg.DiscriminationDevices["A"].FeedingDistributor.IkMin.ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], _DistributionBoardXpos + 1.3F, clipHeight - 0.2F, dFormat);
                        grf.DrawString(CircuitDlg.DiscriminationDevices["A"].FeedingDistributor.IkMax.ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], _DistributionBoardXpos + 1.3F, clipHeight - 2.5F, dFormat);
                    }

                    // ix counts only the non-end objects, in list order. RedrawDiscrimination adds
                    // the devices as A, B, C… first and the end object last, so the nth device
                    // drawn here is looked up with the letter 'A' + n.
                    int ix = 0;
                    // The choice of end object repeats RedrawDiscrimination: the UPS when one is
                    // active without a static switch, otherwise the terminator. Its values are
                    // written 15 mm right of its symbol, or at the symbol itself for a UPS.
                    FebObject febObj = CircuitDlg.ActiveTerminator;
                    float DistributionBoardXoffset = 15;
                    if (CircuitDlg.ActiveUps != null)
                    {
                        if (!CircuitDlg.ActiveUps.StaticSwitch)
                        {
                            febObj = CircuitDlg.ActiveUps;
                            DistributionBoardXoffset = 0;
                        }
                    }
                    foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
                    {
                        // Reference comparison with the same object RedrawDiscrimination used, so
                        // the end object is drawn in the neutral colour rather than a curve
                        // colour.
                        if (febGraphicObj.FebObj == febObj)
                        {
                            fBoardPenBrush.NormalPen = trippingCurvePens[4];
                            fBoardPenBrush.ErrorPen = trippingCurvePens[4];
                            fBoardPenBrush.WarningPen = trippingCurvePens[4];
                            fBoardPenBrush.MarkingPen = trippingCurvePens[4];
                            fBoardPenBrush.NormalBrush = trippingCurveBrushes[4];
                            fBoardPenBrush.ErrorBrush = trippingCurveBrushes[4];
                            fBoardPenBrush.WarningBrush = trippingCurveBrushes[4];
                            fBoardPenBrush.MarkingBrush = trippingCurveBrushes[4];
                            febGraphicObj.DrawSymbol(grf, fBoardPenBrush);
                            febGraphicObj.DrawText(grf, fBoardPenBrush);
                            // Picks the last cable feeding the end object. With a static-switch
                            // UPS this is the UPS output secondary if present, else the output
                            // primary; otherwise it is the secondary cable if present, else the
                            // primary. This role indexes the fault currents written below.
                            CircuitCableEnum cblFunktion = CircuitCableEnum.None;
                            if (CircuitDlg.ActiveUps != null)
                            {
                                if (CircuitDlg.ActiveUps.StaticSwitch)
                                {
                                    if (CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable != null)
                                    {
                                        cblFunktion = CircuitCableEnum.UpsOutputSecondary;
                                    }
                                    else
                                    {
                                        cblFunktion = CircuitCableEnum.UpsOutputPrimary;
                                    }
                                }
                                else
                                {
                                    if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                                    {
                                        cblFunktion = CircuitCableEnum.Secondary;
                                    }
                                    else
                                    {
                                        cblFunktion = CircuitCableEnum.Primary;
                                    }
                                }
                            }
                            else
                            {
                                if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                                {
                                    cblFunktion = CircuitCableEnum.Secondary;
                                }
                                else
                                {
                                    cblFunktion = CircuitCableEnum.Primary;
                                }
                            }
                            // The minimum row shows the smaller of IkMin and IjMin for that cable
                            // role; the maximum row shows IkMaxEnd.
                            grf.DrawString(Math.Min(CircuitDlg.FebCalcObject.m_BrgCables[cblFunktion].IkMin(cblFunktion), CircuitDlg.FebCalcObject.m_BrgCables[cblFunktion].IjMin(cblFunktion)).ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], febGraphicObj.Xpos + DistributionBoardXoffset, clipHeight - 0.2F, dFormat);
                            grf.DrawString(CircuitDlg.FebCalcObject.m_BrgCables[cblFunktion].IkMaxEnd(cblFunktion).ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], febGraphicObj.Xpos + DistributionBoardXoffset, clipHeight - 2.5F, dFormat);
                        }
                        else
                        {
                            // The designation letter comes from the running index: ix 0 gives "A"
                            // and 1 gives "B". Colours repeat every four devices, so device E uses
                            // the same pen and brush as A.
                            string febDesignation = Convert.ToChar(65 + ix).ToString();
                            fBoardPenBrush.NormalPen = trippingCurvePens[ix % 4];
                            fBoardPenBrush.ErrorPen = trippingCurvePens[ix % 4];
                            fBoardPenBrush.WarningPen = trippingCurvePens[ix % 4];
                            fBoardPenBrush.MarkingPen = trippingCurvePens[ix % 4];
                            fBoardPenBrush.NormalBrush = trippingCurveBrushes[ix % 4];
                            fBoardPenBrush.ErrorBrush = trippingCurveBrushes[ix % 4];
                            fBoardPenBrush.WarningBrush = trippingCurveBrushes[ix % 4];
                            fBoardPenBrush.MarkingBrush = trippingCurveBrushes[ix % 4];
                            ix++;
                            // 2 mm lead-in and lead-out lines fill the 2 mm gaps that
                            // RedrawDiscrimination leaves on each side of every device.
                            grf.DrawLine(trippingCurvePens[4], febGraphicObj.Xpos - 2, febGraphicObj.Ypos, febGraphicObj.Xpos, febGraphicObj.Ypos);
                            febGraphicObj.DrawSymbol(grf, fBoardPenBrush);
                            febGraphicObj.DrawText(grf, fBoardPenBrush);
                            grf.DrawLine(trippingCurvePens[4], febGraphicObj.Xpos + febGraphicObj.VerticalHeight, febGraphicObj.Ypos, febGraphicObj.Xpos + febGraphicObj.VerticalHeight + 2, febGraphicObj.Ypos);
                            // A downstream distributor bar and its fault currents are drawn right
                            // of the device, inside the 4 mm gap before the next device. This
                            // happens only when the device has a distributor other than the active
                            // terminator.
                            if (CircuitDlg.DiscriminationDevices[febDesignation].Distributor != null && CircuitDlg.DiscriminationDevices[febDesignation].Distributor != CircuitDlg.ActiveTerminator)
                            {
                                grf.FillRectangle(trippingCurveBrushes[4], febGraphicObj.Xpos + febGraphicObj.VerticalHeight + 1.6F, clipHeight / 2 - 8, 0.8F, 16);
                                grf.DrawString(CircuitDlg.DiscriminationDevices[febDesignation].Distributor.IkMin.ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], febGraphicObj.Xpos + febGraphicObj.VerticalHeight + 2.5F, clipHeight - 0.2F, dFormat);
                                grf.DrawString(CircuitDlg.DiscriminationDevices[febDesignation].Distributor.IkMax.ToString(3), fBoardPenBrush.TextFont, trippingCurveBrushes[4], febGraphicObj.Xpos + febGraphicObj.VerticalHeight + 2.5F, clipHeight - 2.5F, dFormat);
                            }

                            // The device designation is centred 6 mm right of the symbol's x, near
                            // the top of the page.
                            febGraphicObj.DrawString(grf, fBoardPenBrush, CircuitDlg.DiscriminationDevices[febDesignation].Designation, febGraphicObj.Xpos + 6F, 0.1F, StringAlignment.Center, StringAlignment.Near, false);
                        }
                    }
                }
                // The discrimination view draws no fault marks or position labels.
                return;
            }

            // Circuit view: every object is drawn with one shared set of pens and brushes in the
            // four state colours, passed to it through FebFontPenBrush.
            BackColor = FebColors.CircuitDlgDiagramBackgroundColour;
            using (Pen pen0 = fBoardPenBrush.NormalPen = new Pen(FebColors.CircuitDlgDiagramNormalSymbolColour, 0.2F * ScalingFactor))
            using (Pen pen1 = fBoardPenBrush.ErrorPen = new Pen(FebColors.CircuitDlgDiagramErrorSymbolColour, 0.2F * ScalingFactor))
            using (Pen pen2 = fBoardPenBrush.WarningPen = new Pen(FebColors.CircuitDlgDiagramWarningSymbolColour, 0.2F * ScalingFactor))
            using (Pen pen3 = fBoardPenBrush.MarkingPen = new Pen(FebColors.CircuitDlgDiagramMarkingSymbolColour, 0.2F * ScalingFactor))
            using (Brush brush0 = fBoardPenBrush.NormalBrush = new SolidBrush(FebColors.CircuitDlgDiagramNormalSymbolColour))
            using (Brush brush1 = fBoardPenBrush.ErrorBrush = new SolidBrush(FebColors.CircuitDlgDiagramErrorSymbolColour))
            using (Brush brush2 = fBoardPenBrush.WarningBrush = new SolidBrush(FebColors.CircuitDlgDiagramWarningSymbolColour))
            using (Brush brush3 = fBoardPenBrush.MarkingBrush = new SolidBrush(FebColors.CircuitDlgDiagramMarkingSymbolColour))
            using (Font drawFont = fBoardPenBrush.TextFont = new Font("Arial", 2.5F * ScalingFactor, GraphicsUnit.Millimeter))
            {

            // Board bar at _DistributionBoardXpos, which Redraw has already moved past any
            // upstream protective devices.
            grf.FillRectangle(fBoardPenBrush.NormalBrush, _DistributionBoardXpos, clipHeight / 2 - 8, 0.8F, 16);

                // Objects draw in list order, so the upstream devices that Redraw appends last are
                // painted after the chain.
                foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
                {
                    febGraphicObj.DrawSymbol(grf, fBoardPenBrush);
                    febGraphicObj.DrawText(grf, fBoardPenBrush);
                }
                // Fixed label positions 2 mm and 165 mm right of the board, 20 mm from the top.
                if (_ShowPositions)
                {
                    // Draw "Pos A"
                    grf.DrawString("Pos A", fBoardPenBrush.TextFont, fBoardPenBrush.NormalBrush, new PointF(_DistributionBoardXpos + 2, 20));
                    // Draw "Pos B"
                    grf.DrawString("Pos B", fBoardPenBrush.TextFont, fBoardPenBrush.NormalBrush, new PointF(_DistributionBoardXpos + 165, 20));
                }
                // Fault marks are drawn last so they lie over the symbols. The objects
                // DrawFaultMarks looks up must be present in the current list.
                if (ShowFaultMarks)
                {
                    DrawFaultMarks(grf, fBoardPenBrush);
                }
            }
        return;
        }

        /// <summary>
        /// Works in two stages. First it turns the fault type, fault code and faulted cable into
        /// boolean flags that say where the fault lies. Then it draws one red lightning mark for
        /// the first flag that applies, plus arrows showing the direction in which current flows
        /// towards it. The objects it looks up through FindGraphicObjectForObject must be in
        /// _DiagramObjects, so the matching Redraw must have run for the same circuit.
        /// </summary>
        public void DrawFaultMarks(Graphics grf, FebFontPenBrush fonPenBrush)
        {
            FebGraphicObject febGraphicObj;
            float xPos, yPos;
            bool generatorFeedFault = false;
            bool upsFault = false;
            bool bypassFault = false;
            bool primaryCableFault = false;
            bool secondaryCableFault = false;
            bool upsOutputPrimaryCableFault = false;
            bool upsOutputSecondaryCableFault = false;
            bool upsSwitchPrimaryCableFault = false;
            bool upsSwitchSecondaryCableFault = false;
            bool primaryCableEndFault = false;
            bool secondaryCableEndFault = false;
            bool circuitEndFault = false;
            bool upsDeviceFault = false;
            bool bypassEndFault = false;
            bool upsOutputTransformerFault = false;
            bool terminationFault = false;
            bool returnArcFault = false;
            bool bothWaysFault = false;

            // Parallel-cable types come in four groups of four. 00–03 set primaryCableEndFault and
            // returnArcFault; 04–07 set terminationFault; 08–15 set primaryCableFault,
            // returnArcFault and bothWaysFault. The switch on the fault code below still runs and
            // can add further flags.
            if (RenroLinStaticClass.IsInParallelCables(ShowFaultMarkForFaultType))
            {
                switch (ShowFaultMarkForFaultType)
                {
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable00:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable01:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable02:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable03:
                        primaryCableEndFault = true;
                        returnArcFault = true;
                        break;
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable04:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable05:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable06:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable07:
                        terminationFault = true;
                        break;
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable08:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable09:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable10:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable11:
                        primaryCableFault = true;
                        returnArcFault = true;
                        bothWaysFault = true;
                        break;
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable12:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable13:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable14:
                    case ProtectiveDeviceFaultIkTypeEnum.PdInEachCable15:
                        primaryCableFault = true;
                        returnArcFault = true;
                        bothWaysFault = true;
                        break;
                }
            }
            else if (CircuitDlg.ActiveUps != null)
            {
                switch (ShowFaultMarkForFaultType)
                {
                    case ProtectiveDeviceFaultIkTypeEnum.UpsNormal:
                    case ProtectiveDeviceFaultIkTypeEnum.UpsShortTime:
                    case ProtectiveDeviceFaultIkTypeEnum.UpsLongTime:
                        upsFault = true;
                        break;
                    case ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch:
                        bypassFault = true;
                        break;
                }
            }
            else if ((CircuitDlg.ActiveTerminator is CircuitGenerator) || ((CircuitDlg.ActiveTerminator is CircuitDistributor) && ((CircuitDistributor)CircuitDlg.ActiveTerminator).IsGeneratorInNet(true)))
            {
                if (ShowFaultMarkForFaultedCable == CircuitCableEnum.GeneratorPrimary || ShowFaultMarkForFaultedCable == CircuitCableEnum.GeneratorSecondary)
                {
                    generatorFeedFault = true;
                }
            }

            // Remainder 0 puts the fault on the cable itself. Example: code 3 with faulted cable
            // Secondary sets secondaryCableFault, while GeneratorSecondary with generatorFeedFault
            // sets primaryCableFault instead.
            if (ShowFaultMarkForFaultCode % 3 == 0)
            {
                switch (ShowFaultMarkForFaultedCable)
                {
                    case CircuitCableEnum.Primary:
                        if (generatorFeedFault)
                        {
                            circuitEndFault = true;
                        }
                        else
                        {
                            primaryCableFault = true;
                        }
                        break;
                    case CircuitCableEnum.Secondary:
                        secondaryCableFault = true;
                        break;
                    case CircuitCableEnum.UpsOutputPrimary:
                        upsOutputPrimaryCableFault = true;
                        break;
                    case CircuitCableEnum.UpsOutputSecondary:
                        upsOutputSecondaryCableFault = true;
                        break;
                    case CircuitCableEnum.UpsSwitchPrimary:
                        upsSwitchPrimaryCableFault = true;
                        // Faults on either UPS switch cable also set bypassFault, which later
                        // draws arrows along the bypass path.
                        bypassFault = true;
                        break;
                    case CircuitCableEnum.UpsSwitchSecondary:
                        upsSwitchSecondaryCableFault = true;
                        bypassFault = true;
                        break;
                    case CircuitCableEnum.GeneratorPrimary:
                        if (generatorFeedFault)
                        {
                            circuitEndFault = true;
                        }
                        else
                        {
                            primaryCableFault = true;
                        }
                        break;
                    case CircuitCableEnum.GeneratorSecondary:
                        if (generatorFeedFault)
                        {
                            primaryCableFault = true;
                        }
                        else
                        {
                            secondaryCableFault = true;
                        }
                        break;
                }
            }
            else
            {
                // Other remainders move the fault to the far end of a cable or onto the next
                // element. With a UPS the code is not split further. A fault on the secondary
                // cable is marked on the UPS device; one on UpsOutputPrimary goes to the output
                // transformer when the UPS has one, else to the termination.
                if (CircuitDlg.ActiveUps != null)
                {
                    switch (ShowFaultMarkForFaultedCable)
                    {
                        case CircuitCableEnum.Primary:
                            primaryCableEndFault = true;
                            break;
                        case CircuitCableEnum.Secondary:
                            upsDeviceFault = true;
                            break;
                        case CircuitCableEnum.UpsOutputPrimary:
                            if (CircuitDlg.ActiveUps.OutputFeederTransformer)
                            {
                                upsOutputTransformerFault = true;
                            }
                            else
                            {
                                terminationFault = true;
                            }
                            break;
                        case CircuitCableEnum.UpsOutputSecondary:
                            terminationFault = true;
                            break;
                        case CircuitCableEnum.UpsSwitchPrimary:
                            bypassEndFault = true;
                            bypassFault = true;
                            break;
                        case CircuitCableEnum.UpsSwitchSecondary:
                            bypassEndFault = true;
                            bypassFault = true;
                            break;
                    }
                }
                else if (ShowFaultMarkForFaultCode % 3 == 1)
                {
                    switch (ShowFaultMarkForFaultedCable)
                    {
                        case CircuitCableEnum.Primary:
                            if (CircuitDlg.ActivePrimaryCable != null)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                terminationFault = true;
                            }
                            break;
                        case CircuitCableEnum.Secondary:
                            if (generatorFeedFault)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                terminationFault = true;
                            }
                            break;
                        case CircuitCableEnum.GeneratorPrimary:
                            if (generatorFeedFault)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                secondaryCableFault = true;
                            }
                            break;
                        case CircuitCableEnum.GeneratorSecondary:
                            if (generatorFeedFault)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                secondaryCableEndFault = true;
                            }
                            break;
                    }
                }
                else
                {
                    switch (ShowFaultMarkForFaultedCable)
                    {
                        case CircuitCableEnum.Primary:
                            if (CircuitDlg.ActivePrimaryCable != null)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                terminationFault = true;
                            }
                            break;
                        case CircuitCableEnum.Secondary:
                            if (generatorFeedFault)
                            {
                                primaryCableEndFault = true;
                            }
                            else
                            {
                                terminationFault = true;
                            }
                            break;
                        case CircuitCableEnum.GeneratorPrimary:
                            circuitEndFault = true;
                            break;
                        case CircuitCableEnum.GeneratorSecondary:
                            if (generatorFeedFault)
                            {
                                primaryCableFault = true;
                            }
                            else
                            {
                                secondaryCableFault = true;
                            }
                            break;
                    }
                }
            }

            // Red pen twice as wide as the symbol pens; the using disposes it once all marks and
            // arrows are drawn.
            Pen redFaultMarkPen = new Pen(Color.Red, 0.4F * ScalingFactor);
            using (redFaultMarkPen)
            {
                // Parallel-cable types get one mark chosen by priority, an arrow on the primary
                // cable that is two-way when bothWaysFault is set, and optionally the return arc
                // at the terminator.
                if (RenroLinStaticClass.IsInParallelCables(ShowFaultMarkForFaultType))
                {
                    if (primaryCableFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable);
                    }
                    else if (primaryCableEndFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable, true);
                    }
                    else if (terminationFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.CircuitTerminator);
                    }

                    if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.PrimaryCable);
                        xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                        yPos = febGraphicObj.Ypos;
                        DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos, true, bothWaysFault);
                    }

                    // The return arc is the right half of an 8 by 4 mm ellipse that starts at the
                    // terminator's x, 2.5 mm below its y. It sweeps from the bottom through the
                    // right side to the top, then a 4 mm line along the top leads to an arrowhead
                    // pointing left at the terminator's x.
                    if (returnArcFault)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.CircuitTerminator);
                        xPos = febGraphicObj.Xpos;
                        yPos = febGraphicObj.Ypos + 2.5F;
                        grf.DrawArc(redFaultMarkPen, xPos, yPos, 8, 4, 90, -180);
                        grf.DrawLine(redFaultMarkPen, xPos, yPos, xPos + 4, yPos);
                        grf.DrawLine(redFaultMarkPen, xPos, yPos, xPos + 2.5F, yPos - 1.5F);
                        grf.DrawLine(redFaultMarkPen, xPos, yPos, xPos + 2.5F, yPos + 1.5F);
                    }
                }
                else
                {
                    // With a UPS, an else-if chain draws exactly one lightning mark, for the first
                    // flag set in the order written.
                    if (CircuitDlg.ActiveUps != null)
                    {
                        if (primaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable);
                        }
                        else if (primaryCableEndFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable, true);
                        }
                        else if (secondaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.SecondaryCable);
                        }
                        else if (upsOutputPrimaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable);
                        }
                        else if (upsOutputSecondaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable);
                        }
                        else if (upsSwitchPrimaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable);
                        }
                        else if (upsSwitchSecondaryCableFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable);
                        }
                        else if (upsDeviceFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsInCircuit);
                        }
                        else if (bypassEndFault)
                        {
                            // The bypass end is shown at the end of the last element on the switch
                            // path that exists: the switch secondary cable, then the switch
                            // transformer, else the UPS output primary cable.
                            if (CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable != null)
                            {
                                DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable, true);
                            }
                            else if (CircuitDlg.ActiveCircuit.UpsSwitchTransformer != null)
                            {
                                DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsSwitchTransformer, true);
                            }
                            else
                            {
                                DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable, true);
                            }
                        }
                        else if (upsOutputTransformerFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.UpsOutputTransformer);
                        }
                        else if (terminationFault)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.CircuitTerminator);
                        }
                    }
                    else if (circuitEndFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit, true);
                    }
                    else if (primaryCableFault)
                    {
                        if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable);
                        }
                        else if (CircuitDlg.ActiveCircuit.ShortCircuitCircuitProtectiveDevice != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.ShortCircuitCircuitProtectiveDevice, true);
                        }
                        else
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit, true);
                        }
                    }
                    else if (primaryCableEndFault)
                    {
                        if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable, true);
                        }
                        else if (CircuitDlg.ActiveCircuit.TransformerInCircuit != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.TransformerInCircuit);
                        }
                        else if (CircuitDlg.ActiveCircuit.OverloadCircuitProtectiveDevice != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.OverloadCircuitProtectiveDevice);
                        }
                        else
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.CircuitTerminator);
                        }
                    }
                    else if (secondaryCableFault)
                    {
                        if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.SecondaryCable);
                        }
                        else if (CircuitDlg.ActiveCircuit.OverloadCircuitProtectiveDevice != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.OverloadCircuitProtectiveDevice);
                        }
                        else if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.PrimaryCable, true);
                        }
                        else
                        {
                            DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.CircuitTerminator);
                        }
                    }
                    else if (secondaryCableEndFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.SecondaryCable, true);
                    }
                    else if (terminationFault)
                    {
                        DrawFaultMark(grf, redFaultMarkPen, CircuitDlg.ActiveCircuit.CircuitTerminator);
                    }

                    // Arrows at cable midpoints show the current's direction towards the fault,
                    // and none are drawn on these cables for bypass or UPS faults. With
                    // generatorFeedFault, a left-pointing arrow is drawn only for circuitEndFault
                    // or primaryCableFault. Otherwise a right-pointing arrow is drawn only when
                    // neither of those is set.
                    if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.PrimaryCable);
                        xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                        yPos = febGraphicObj.Ypos;
                        if (!(bypassFault || upsFault))
                        {
                            if (generatorFeedFault)
                            {
                                if (circuitEndFault || primaryCableFault)
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos, false);
                                }
                            }
                            else if (!(circuitEndFault || primaryCableFault))
                            {
                                DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                            }
                        }
                    }
                    // Same rule for the secondary cable, with primaryCableEndFault and
                    // secondaryCableFault added to the flags that are checked.
                    if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.SecondaryCable);
                        xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                        yPos = febGraphicObj.Ypos;
                        if (!(bypassFault || upsFault))
                        {
                            if (generatorFeedFault)
                            {
                                if (circuitEndFault || primaryCableFault || primaryCableEndFault || secondaryCableFault)
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos, false);
                                }
                            }
                            else if (!(circuitEndFault || primaryCableFault || primaryCableEndFault || secondaryCableFault))
                            {
                                DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                            }
                        }
                    }
                    // The UPS output cables get a right-pointing arrow only for the flags listed:
                    // output transformer, output secondary cable or termination for the primary
                    // cable, and termination alone for the secondary cable.
                    if (CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable != null)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable);
                        xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                        yPos = febGraphicObj.Ypos;
                        if ((upsOutputTransformerFault) || (upsOutputSecondaryCableFault) || (terminationFault))
                        {
                            DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                        }
                    }
                    if (CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable != null)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable);
                        xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                        yPos = febGraphicObj.Ypos;
                        if (terminationFault)
                        {
                            DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                        }
                    }
                    // Bypass faults with a separately fed static switch: arrows go on the switch
                    // cables the fault is not on, and at the switch circuit symbol. Otherwise
                    // arrows go on the main primary and secondary cables, skipping the cable the
                    // fault is on, and at the circuit symbol.
                    if (bypassFault)
                    {
                        if (CircuitDlg.ActiveCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                        {
                            if (CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable != null)
                            {
                                febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable);
                                xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                                yPos = febGraphicObj.Ypos;
                                if (!upsSwitchPrimaryCableFault)
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                                }
                            }
                            if (CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable != null)
                            {
                                febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable);
                                xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                                yPos = febGraphicObj.Ypos;
                                if (!(upsSwitchPrimaryCableFault || upsSwitchSecondaryCableFault))
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                                }
                            }
                            febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.UpsInCircuit.SwitchCircuit);
                            xPos = febGraphicObj.Xpos;
                            yPos = febGraphicObj.Ypos;
                            DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                        }
                        else
                        {
                            if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                            {
                                febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.PrimaryCable);
                                xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                                yPos = febGraphicObj.Ypos;
                                if (!primaryCableFault)
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                                }
                            }
                            if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                            {
                                febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.SecondaryCable);
                                xPos = (febGraphicObj.Xpos + ((FebGraphicCable)febGraphicObj).XposEnd) / 2;
                                yPos = febGraphicObj.Ypos;
                                if (!(primaryCableFault || secondaryCableFault))
                                {
                                    DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                                }
                            }
                            febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit);
                            xPos = febGraphicObj.Xpos;
                            yPos = febGraphicObj.Ypos;
                            DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                        }
                    }
                    else if (generatorFeedFault)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit.CircuitTerminator);
                        xPos = febGraphicObj.Xpos + 4.5F;
                        yPos = febGraphicObj.Ypos;
                        DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos, false);
                    }
                    else if (!upsFault)
                    {
                        febGraphicObj = FindGraphicObjectForObject(CircuitDlg.ActiveCircuit);
                        xPos = febGraphicObj.Xpos;
                        yPos = febGraphicObj.Ypos;
                        DrawFaultArrow(grf, redFaultMarkPen, xPos, yPos);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a lightning-shaped mark starting 0.5 mm below the object's y, either at its x or,
        /// with showAtEndOfObject, at its far end. The far end follows the layout: a cable uses its
        /// XposEnd and a UPS adds its horizontal width, since UPS symbols are laid out unrotated.
        /// Every other object adds its vertical height, because the Redraw methods rotate it by 270
        /// so that height runs along the x axis. febObj must have a graphic object in the current
        /// list.
        /// </summary>
        public void DrawFaultMark(Graphics grf, Pen faultMarkPen, FebObject febObj, bool showAtEndOfObject = false)
        {
            FebGraphicObject febGraphicObj = FindGraphicObjectForObject(febObj);
            var xPos = febGraphicObj.Xpos;
            if (showAtEndOfObject)
            {
                if (febObj is CircuitCable)
                {
                    xPos = ((FebGraphicCable)febGraphicObj).XposEnd;
                }
                else if (febObj is CircuitUps)
                {
                    xPos += febGraphicObj.HorisontalWidth;
                }
                else
                {
                    xPos += febGraphicObj.VerticalHeight;
                }
            }
            float yPos = febGraphicObj.Ypos + 0.5F;
            // Three strokes zigzag down to 4.3 mm below the start; the three lines after them form
            // a small arrowhead at the tip.
            grf.DrawLine(faultMarkPen, xPos, yPos, xPos - 0.6F, yPos + 2.7F);
            grf.DrawLine(faultMarkPen, xPos - 0.6F, yPos + 2.7F, xPos + 0.8F, yPos + 1.3F);
            grf.DrawLine(faultMarkPen, xPos + 0.8F, yPos + 1.3F, xPos, yPos + 4.3F);

            grf.DrawLine(faultMarkPen, xPos, yPos + 4.3F, xPos, yPos + 3.0F);
            grf.DrawLine(faultMarkPen, xPos, yPos + 3.0F, xPos + 0.7F, yPos + 3.2F);
            grf.DrawLine(faultMarkPen, xPos + 0.7F, yPos + 3.2F, xPos, yPos + 4.3F);

        }
        /// <summary>
        /// Draws a 4 mm arrow from (xpos, ypos) with a head 1.5 mm back and 1.5 mm to either side.
        /// bothWays overrides leftToRight and draws a left-pointing arrow on ypos and a
        /// right-pointing arrow 4 mm below it.
        /// </summary>
        public void DrawFaultArrow(Graphics grf, Pen faultMarkPen, float xpos, float ypos, bool leftToRight = true, bool bothWays = false)
        {
        if (bothWays)
        {
        grf.DrawLine(faultMarkPen, xpos, ypos, xpos - 4, ypos);
        grf.DrawLine(faultMarkPen, xpos - 4, ypos, xpos - 2.5F, ypos - 1.5F);
        grf.DrawLine(faultMarkPen, xpos - 4, ypos, xpos - 2.5F, ypos + 1.5F);
        grf.DrawLine(faultMarkPen, xpos, ypos + 4, xpos + 4, ypos + 4);
        grf.DrawLine(faultMarkPen, xpos + 4, ypos + 4, xpos + 2.5F, ypos + 2.5F);
        grf.DrawLine(faultMarkPen, xpos + 4, ypos + 4, xpos + 2.5F, ypos + 5.5F);
        return ;
        }
        if (leftToRight)
        {
        grf.DrawLine(faultMarkPen, xpos, ypos, xpos + 4, ypos);
        grf.DrawLine(faultMarkPen, xpos + 4, ypos, xpos + 2.5F, ypos - 1.5F);
        grf.DrawLine(faultMarkPen, xpos + 4, ypos, xpos + 2.5F, ypos + 1.5F);
        return ;
        }
        grf.DrawLine(faultMarkPen, xpos, ypos, xpos - 4, ypos);
        grf.DrawLine(faultMarkPen, xpos - 4, ypos, xpos - 2.5F, ypos - 1.5F);
        grf.DrawLine(faultMarkPen, xpos - 4, ypos, xpos - 2.5F, ypos + 1.5F);
        return ;
        }
        /// <summary>
        /// Matches by Guid, not by reference, so a graphic object built from another instance with
        /// the same Guid is also found. Objects without a FebObj are skipped and the first match in
        /// list order wins. Enumerable.First throws InvalidOperationException when nothing matches,
        /// which becomes a null return; febObj itself must not be null.
        /// </summary>
        public FebGraphicObject FindGraphicObjectForObject(FebObject febObj)
        {
        try
            {
            return _DiagramObjects.First(e => (e.FebObj != null) && (e.FebObj.Guid == febObj.Guid));
            }
            catch (InvalidOperationException)
            {
            }
        return null;
        }

        /// <summary>
        /// Clears the marked state only; nothing is repainted until the next paint.
        /// </summary>
        public void ClearMarkedObjects()
        {
            foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
            {
                febGraphicObj.MarkedObject = false;
            }
        }

        /// <summary>
        /// Marks the first graphic object whose FebObj is this exact instance, compared by
        /// reference unlike FindGraphicObjectForObject. Objects already marked stay marked, so call
        /// ClearMarkedObjects first when only one should show; no repaint is requested.
        /// </summary>
        public void SetMarkedObject(FebObject circuitObject)
        {
            foreach (FebGraphicObject febGraphicObj in _DiagramObjects)
            {
                if (febGraphicObj.FebObj == circuitObject)
                {
                    febGraphicObj.MarkedObject = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the layout for the current dialog state and repaints. It defers to
        /// RedrawDiscrimination or RedrawUps when they apply; otherwise it lays out the active
        /// circuit as one horizontal chain from the board to x = 185 mm.
        /// </summary>
        public void Redraw()
        {
            // Reset first so that repeated calls do not keep pushing the board right by the
            // heights of the upstream devices.
            _DistributionBoardXpos = 14.2F;
            if (CircuitDlg.DiscriminationTabActive)
            {
                RedrawDiscrimination();
                return;
            }
            if (CircuitDlg.ActiveUps != null)
            {
                RedrawUps();
                return;
            }
            // Graphics used only to convert the client height into page millimetres at the current
            // scale.
            Graphics grf = CreateGraphics();
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;

            // Constants   
            float xMaxRight = 185;
            // Vertical centre of the client area in page millimetres; every chain symbol and cable
            // shares this y.
            float yMid = ToPage(ClientSize.Height, grf.DpiY, grf) / 2;

            _DiagramObjects.Clear();

            FebGraphicObject febGraphicObj = null;
            FebGraphicObject febGraphicObjCPDandSPD = null;
            FebGraphicObject febGraphicObjSPD = null;
            FebObject febObj = null;

            // Upstream protective devices are placed left of the board, in the order given by
            // m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice: the overload device first when
            // it is upstream, else after the short-circuit device. Each one moves the board right
            // by its height. They stay out of the list until the end so the layout loop does not
            // move them.
            if (CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting && CircuitDlg.FebCalcObject.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice)
            {
                febGraphicObjCPDandSPD = FebGraphicObject.CreateGraphicObject(CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObjCPDandSPD.Xpos = _DistributionBoardXpos;
                febGraphicObjCPDandSPD.Ypos = yMid;
                febGraphicObjCPDandSPD.Rotation = 270;
                _DistributionBoardXpos += febGraphicObjCPDandSPD.VerticalHeight;
            }

            if (CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsExisting)
            {
                febGraphicObjSPD = FebGraphicObject.CreateGraphicObject(CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObjSPD.Xpos = _DistributionBoardXpos;
                febGraphicObjSPD.Ypos = yMid;
                febGraphicObjSPD.Rotation = 270;
                _DistributionBoardXpos += febGraphicObjSPD.VerticalHeight;
            }

            if (CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsExisting && !CircuitDlg.FebCalcObject.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice)
            {
                febGraphicObjCPDandSPD = FebGraphicObject.CreateGraphicObject(CircuitDlg.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObjCPDandSPD.Xpos = _DistributionBoardXpos;
                febGraphicObjCPDandSPD.Ypos = yMid;
                febGraphicObjCPDandSPD.Rotation = 270;
                _DistributionBoardXpos += febGraphicObjCPDandSPD.VerticalHeight;
            }
            // The chain starts just right of the 0.8 mm board bar. horDist begins as all the width
            // up to xMaxRight; each non-cable symbol's size is taken off below, leaving the length
            // the cables share.
            float xPos = _DistributionBoardXpos + 0.8F;
            float horDist = xMaxRight - xPos;

            // The circuit symbol itself is first in the list and is placed at the start of the
            // chain.
            febGraphicObj = FebGraphicObject.CreateGraphicObject(CircuitDlg.ActiveCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
            if (febGraphicObjCPDandSPD != null || febGraphicObjSPD != null)
            { // Make the selected symbol smaller, when the ShortCircuit and/or CircuitProtection are shown.
                GraphicsPath SymbolPath = new GraphicsPath();
                SymbolPath.AddLine(-2, 0, 2, 5);
                ((FebGraphicCircuit)febGraphicObj).SetTrackingSymbol(SymbolPath);
            }
            _DiagramObjects.Add(febGraphicObj);

            // Walks the circuit from its first element downstream, creating one graphic object per
            // element, until ConnectedDownstreamInCircuit returns null.
            febObj = CircuitDlg.ActiveCircuit.FirstConnectedElement;
            while (febObj != null)
            {
                febGraphicObj = FebGraphicObject.CreateGraphicObject(febObj, FebGraphicRepresentation.CircuitDlgDiagram);
                _DiagramObjects.Add(febGraphicObj);

                // SPDs are laid out unrotated, so their horizontal width is the room they take
                // along the chain.
                if (febObj is CircuitSPD)
                {
                    horDist -= febGraphicObj.HorisontalWidth;
                }
                else if (!(febObj is CircuitCable))
                {
                    // Other non-cable symbols take their vertical height, because the layout loop
                    // rotates them by 270 degrees. When a protective device is placed in each
                    // conductor, the primary cable must exist, since its feeder count is read.
                    horDist -= febGraphicObj.VerticalHeight;
                    // In each conductor drawing extra devices for drawing purpose 
                    if ((febObj is CircuitProtectiveDevice) && (CircuitDlg.ActiveCircuit.ProtectiveDeviceInEachConductor))
                    {
                        ((FebGraphicProtectiveDevice)febGraphicObj).NoOfParallelDevices = CircuitDlg.ActiveCircuit.PrimaryCable.NoOfParallelFeeders;
                    }
                }
                else if (CircuitDlg.ActiveDistributedLoad != null)
                {
                    if (febObj == CircuitDlg.ActiveCircuit.PrimaryCable)
                    {
                        ((FebGraphicCable)febGraphicObj).TextNumber4 = CircuitDlg.ActiveDistributedLoad.TotalFeederLength.ToString(2) + " m  " + ((CircuitCable)febObj).CableId;
                    }
                    else
                    {
                        ((FebGraphicCable)febGraphicObj).TextNumber4 = CircuitDlg.ActiveDistributedLoad.BranchingLength.ToString(2) + " m  " + ((CircuitCable)febObj).CableId;
                    }

                    febGraphicObj.ShowText4 = true;
                }
                else
                {
                    febGraphicObj.ShowText1 = true;
                    febGraphicObj.ShowText2 = true;
                    febGraphicObj.ShowText3 = true;
                }
                // Earth electrode and equipotential bonding symbols are added right after their
                // termination; the layout loop gives them fixed x positions near the right edge.
                if (febObj is CircuitTermination)
                {
                    if (((CircuitTermination)febObj).EarthElectrode != EarthElectrodeEnum.NoElectrode)
                        _DiagramObjects.Add(new FebGraphicEarthElectrode(febObj, FebGraphicRepresentation.CircuitDlgDiagram));
                    if (((CircuitTermination)febObj).EquipotentialBonding)
                        _DiagramObjects.Add(new FebGraphicEquipotentialBonding(febObj, FebGraphicRepresentation.CircuitDlgDiagram));
                }
                febObj = febObj.ConnectedDownstreamInCircuit;
            }
            // Two cables split the remaining length evenly. Example: a chain start of 15.0 with 30
            // mm of symbols leaves 185 - 15 - 30 = 140, so each cable spans 70 mm.
            if (CircuitDlg.ActiveCircuit.PrimaryCable != null && CircuitDlg.ActiveCircuit.SecondaryCable != null)
            {
                horDist /= 2;
            }

            // Each object starts at the running x on the centre line. Cables stretch by horDist,
            // and SPDs and plain symbols advance x by their size. The earth electrode and bonding
            // symbols sit at 175 and 180 mm without advancing it.
            bool cableFound = false;
            foreach (FebGraphicObject febGraphicObj0 in _DiagramObjects)
            {
                febGraphicObj0.Xpos = xPos;
                febGraphicObj0.Ypos = yMid;
                febGraphicObj0.Rotation = 270;

                if (febGraphicObj0.FebObj is CircuitCable)
                {
                    cableFound = true;
                    ((FebGraphicCable)febGraphicObj0).XposEnd = xPos + horDist;
                    ((FebGraphicCable)febGraphicObj0).YposEnd = yMid;
                    xPos += horDist;
                }
                else if (febGraphicObj0.FebObj is CircuitSPD)
                {
                    febGraphicObj0.Rotation = 0;
                    xPos += febGraphicObj0.HorisontalWidth;
                }
                else if (febGraphicObj0.GetType().Name == "FebGraphicEarthElectrode")
                {
                    febGraphicObj0.Rotation = 0;
                    febGraphicObj0.Xpos = (xMaxRight - 10);
                }
                else if (febGraphicObj0.GetType().Name == "FebGraphicEquipotentialBonding")
                {
                    febGraphicObj0.Rotation = 0;
                    febGraphicObj0.Xpos = (xMaxRight - 5);
                }
                else
                {
                    // Plain symbols, including the circuit symbol at the head of the list, advance
                    // x by their vertical height.
                    xPos += febGraphicObj0.VerticalHeight;
                }
            }
            // Without a cable the chain would end short of the right side, so the terminator is
            // shifted right by horDist and a plain line spans the gap. If no graphic object
            // matches the terminator's Guid, First throws and the gap stays.
            if (!cableFound)
            {
                try
                {
                    FebGraphicObject febGraphicObj2 = _DiagramObjects.First(e => (e.FebObj != null) && (e.FebObj.Guid == CircuitDlg.ActiveCircuit.CircuitTerminator.Guid));
                    febGraphicObj2.Xpos += horDist;
                    _DiagramObjects.Add(new FebGraphicLine(FebGraphicRepresentation.CircuitDlgDiagram, febGraphicObj2.Xpos - horDist, yMid, febGraphicObj2.Xpos, yMid));
                }
                catch (InvalidOperationException)
                {
                }
            }
            // The upstream devices are appended after the loop, so they keep the positions set
            // left of the board.
            if (febGraphicObjSPD != null)
            {
                _DiagramObjects.Add(febGraphicObjSPD);
            }
            if (febGraphicObjCPDandSPD != null)
            {
                _DiagramObjects.Add(febGraphicObjCPDandSPD);
            }
            // Refresh invalidates the whole control and paints at once, so Paint sees the new list
            // with a full-size clip rectangle.
            Refresh();
        }

        /// <summary>
        /// Lays out a circuit that contains a UPS. The main row runs from x = 15 through the UPS to
        /// the terminator. When the UPS has a separately fed static switch, the switch circuit
        /// follows in the list and forms a second row at y = 6, with the main row moved to y = 16.
        /// Cable lengths are balanced so that the input paths of both rows are of equal length.
        /// </summary>
        public void RedrawUps()
        {
            // ups must not be null, since its SeparateFeederStaticSwitch is read straight away;
            // Redraw calls this only when CircuitDlg.ActiveUps is set.
            CircuitUps ups = CircuitDlg.ActiveCircuit.UpsInCircuit;

            // Constants   
            Graphics grf = CreateGraphics();
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;
            float xMaxRight = 185;
            float yMid = ToPage(ClientSize.Height, grf.DpiY, grf) / 2;
            float yMin = yMid;
            float xPos2 = 15;
            float horDist = xMaxRight - xPos2;
            float minHeight = 0;
            float minHeightSwitch = 0;
            int devicesCount = 0;
            bool UpsSymbolFound = false;
            bool switchFound = false;

            if (ups.SeparateFeederStaticSwitch)
            {
                yMid = 16;  // Make place for the separate STS.
            }
            // yMin keeps the main row's y, which the earth and bonding symbols use whatever row is
            // being laid out when they are reached.
            yMin = yMid;

            _DiagramObjects.Clear();
            // Reset here too, so a direct call that does not come through Redraw starts from the
            // same board position.
            _DistributionBoardXpos = 14.2F;

            FebGraphicObject febGraphicObj = FebGraphicObject.CreateGraphicObject(CircuitDlg.ActiveCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
            FebObject febObj = CircuitDlg.ActiveCircuit.FirstConnectedElement;

            _DiagramObjects.Add(febGraphicObj);
            while (febObj != null)
            {
                febGraphicObj = FebGraphicObject.CreateGraphicObject(febObj, FebGraphicRepresentation.CircuitDlgDiagram);
                _DiagramObjects.Add(febGraphicObj);
                // Every non-cable symbol takes its vertical height from the shared length.
                // Transformers met before the UPS are also added to minHeight, the length of the
                // main input path.
                if (!(febObj is CircuitCable))
                {
                    horDist -= febGraphicObj.VerticalHeight;
                }
                if ((febObj is CircuitTransformer) && (!UpsSymbolFound))
                {
                    minHeight += febGraphicObj.VerticalHeight;
                }
                else if (febObj is CircuitUps)
                {
                    // The UPS is laid out unrotated, so beyond the vertical height already taken
                    // off, it needs its horizontal width instead; the net deduction is
                    // HorisontalWidth.
                    horDist -= (febGraphicObj.HorisontalWidth - febGraphicObj.VerticalHeight);
                    UpsSymbolFound = true;
                }

                if (febObj is CircuitTermination)
                {
                    if (((CircuitTermination)febObj).EarthElectrode != EarthElectrodeEnum.NoElectrode)
                        _DiagramObjects.Add(new FebGraphicEarthElectrode(febObj, FebGraphicRepresentation.CircuitDlgDiagram));
                    if (((CircuitTermination)febObj).EquipotentialBonding)
                        _DiagramObjects.Add(new FebGraphicEquipotentialBonding(febObj, FebGraphicRepresentation.CircuitDlgDiagram));
                }

                febObj = febObj.ConnectedDownstreamInCircuit;
            }

            // The switch circuit and its elements are appended after the main chain. Its
            // transformers count towards minHeightSwitch, and reduce the shared length only when
            // the main circuit has no transformer.
            if (ups.SeparateFeederStaticSwitch)
            {
                febGraphicObj = FebGraphicObject.CreateGraphicObject(ups.SwitchCircuit, FebGraphicRepresentation.CircuitDlgDiagram);
                febObj = ups.SwitchCircuit.FirstConnectedElement;

                _DiagramObjects.Add(febGraphicObj);
                while (febObj != null)
                {
                    febGraphicObj = FebGraphicObject.CreateGraphicObject(febObj, FebGraphicRepresentation.CircuitDlgDiagram);
                    _DiagramObjects.Add(febGraphicObj);

                    if (febObj is CircuitTransformer)
                    {
                        minHeightSwitch += febGraphicObj.VerticalHeight;
                        if (CircuitDlg.ActiveCircuit.TransformerInCircuit == null)
                        {
                            horDist -= febGraphicObj.VerticalHeight;
                        }
                    }

                    febObj = febObj.ConnectedDownstreamInCircuit;
                }
            }

            // devicesCount is the number of cables that share horDist. It counts the main input
            // cables, the switch cables only to make up a pair when the main side has fewer than
            // two, and the UPS output cables. Example: primary, secondary and one UPS output cable
            // give 3, so a remaining 120 mm gives each cable 40 mm.
            if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                devicesCount++;

            if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                devicesCount++;

            if (devicesCount < 2)
            { // Not a standard double conversion UPS
                if ((CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable != null) && (devicesCount < 1))
                    devicesCount++;

                if ((CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable != null) && (devicesCount < 2))
                    devicesCount++;
            }

            if (CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable != null)
                devicesCount++;

            if (CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable != null)
                devicesCount++;

            // If no cable is counted, the float division gives infinity, or NaN when horDist is 0,
            // instead of throwing.
            horDist /= devicesCount;

            // With each cable at horDist, minHeight and minHeightSwitch now hold the full input
            // path lengths of the main row and the switch row.
            if (CircuitDlg.ActiveCircuit.PrimaryCable != null)
                minHeight += horDist;

            if (CircuitDlg.ActiveCircuit.SecondaryCable != null)
                minHeight += horDist;

            if (CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable != null)
                minHeightSwitch += horDist;

            if (CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable != null)
                minHeightSwitch += horDist;

            // switchHorDist keeps the base length for cables after the UPS; switchHorDist60bar40
            // is the length used for switch-row cables.
            float switchHorDist = horDist;
            float switchHorDist60bar40 = horDist;
            // The shorter input path is lengthened by the difference, split over two cables when
            // it has two. Example: a main path of 80 (two 40 mm cables) and a switch path of 60
            // (one 40 mm cable plus a 20 mm transformer) make the switch cable 60 mm, so both
            // paths measure 80 mm.
            if (minHeight < minHeightSwitch)
            {
                if ((CircuitDlg.ActiveCircuit.PrimaryCable != null) && (CircuitDlg.ActiveCircuit.SecondaryCable != null))
                {
                    horDist += ((minHeightSwitch - minHeight) / 2);
                }
                else
                {
                    horDist += (minHeightSwitch - minHeight);
                }
            }
            else if (minHeightSwitch < minHeight)
            {
                if ((CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable != null) && (CircuitDlg.ActiveCircuit.UpsSwitchSecondaryCable != null))
                {
                    switchHorDist60bar40 += ((minHeight - minHeightSwitch) / 2);
                }
                else
                {
                    switchHorDist60bar40 += (minHeight - minHeightSwitch);
                }
            }

            // Reused as a flag: once the UPS symbol has passed, cables switch from horDist to one
            // of the lengths for cables after the UPS.
            UpsSymbolFound = false;
            foreach (FebGraphicObject febGraphicObj0 in _DiagramObjects)
            {
                febGraphicObj0.Xpos = xPos2;
                febGraphicObj0.Ypos = yMid;
                febGraphicObj0.Rotation = 270;

                if (febGraphicObj0.FebObj is CircuitCable)
                {
                    // Cables after the UPS use the base length until the terminator; after it,
                    // switch-row cables use switchHorDist60bar40. Cables before the UPS keep
                    // horDist, which may have been lengthened above.
                    if (UpsSymbolFound)
                    {
                        if (!switchFound)
                        {
                            horDist = switchHorDist;
                        }
                        else
                        {
                            horDist = switchHorDist60bar40;
                        }
                    }

                    ((FebGraphicCable)febGraphicObj0).XposEnd = xPos2 + horDist;
                    ((FebGraphicCable)febGraphicObj0).YposEnd = yMid;
                    xPos2 += horDist;
                }
                else if (febGraphicObj0.FebObj is CircuitUps)
                {
                    UpsSymbolFound = true;
                    febGraphicObj0.Rotation = 0;
                    xPos2 += febGraphicObj0.HorisontalWidth;
                }
                else if (febGraphicObj0.FebObj is CircuitSPD)
                {
                    // xMaxRight follows the SPD, so the earth and bonding symbols after it land 10
                    // and 5 mm left of the SPD position.
                    xMaxRight = xPos2;
                    febGraphicObj0.Rotation = 0;
                    xPos2 += febGraphicObj0.HorisontalWidth;
                }
                else if (febGraphicObj0.GetType().Name == "FebGraphicEarthElectrode")
                {
                    febGraphicObj0.Rotation = 0;
                    febGraphicObj0.Xpos = (xMaxRight - 10);
                    febGraphicObj0.Ypos = yMin;
                }
                else if (febGraphicObj0.GetType().Name == "FebGraphicEquipotentialBonding")
                {
                    febGraphicObj0.Rotation = 0;
                    febGraphicObj0.Xpos = (xMaxRight - 5);
                    febGraphicObj0.Ypos = yMin;
                }
                else if (febGraphicObj0.FebObj == CircuitDlg.ActiveTerminator)
                {
                    switchFound = true;
                    xPos2 = 15;
                    yMid = 6;
                }
                else
                {
                    xPos2 += febGraphicObj0.VerticalHeight;
                }
            }
            Refresh();
        }

        /// <summary>
        /// Lays out the devices compared in the discrimination view: one symbol per entry of
        /// DiscriminationDevices, keyed "A", "B", … in order, each with 2 mm gaps around it,
        /// followed by the end object. Paint relies on this order to give each device its letter
        /// and colour.
        /// </summary>
        public void RedrawDiscrimination()
        {
            Graphics grf = CreateGraphics();
            grf.PageUnit = GraphicsUnit.Millimeter;
            grf.PageScale = ScalingFactor;

            // Constants   
            float yMid = ToPage(ClientSize.Height, grf.DpiY, grf) / 2;

            _DiagramObjects.Clear();

            FebGraphicObject febGraphicObj = null;
            float xPos = 15;
            // Keys are generated from the index, so DiscriminationDevices must hold consecutive
            // letters from "A" for every index up to Count - 1.
            for (int i = 0; i < CircuitDlg.DiscriminationDevices.Count; i++)
            {
                string designation = Convert.ToChar(65 + i).ToString();
                // Example: two devices 10 mm high put A at x = 17 and B at x = 31, with the end
                // object at x = 43.
                xPos += 2;
                febGraphicObj = FebGraphicObject.CreateGraphicObject(CircuitDlg.DiscriminationDevices[designation].CPD, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObj.Xpos = xPos;
                febGraphicObj.Ypos = yMid;
                febGraphicObj.Rotation = 270;
                _DiagramObjects.Add(febGraphicObj);
                xPos += (febGraphicObj.VerticalHeight + 2);
            }

            // The end object mirrors the choice in Paint: a UPS without a static switch, drawn
            // unrotated, else the active terminator rotated by 270.
            if ((CircuitDlg.ActiveUps != null) && (!CircuitDlg.ActiveUps.StaticSwitch))
            {
                febGraphicObj = FebGraphicObject.CreateGraphicObject(CircuitDlg.ActiveUps, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObj.Xpos = xPos;
                febGraphicObj.Ypos = yMid;
                febGraphicObj.Rotation = 0;
            }
            else
            {
                febGraphicObj = FebGraphicObject.CreateGraphicObject(CircuitDlg.ActiveTerminator, FebGraphicRepresentation.CircuitDlgDiagram);
                febGraphicObj.Xpos = xPos;
                febGraphicObj.Ypos = yMid;
                febGraphicObj.Rotation = 270;
            }
            _DiagramObjects.Add(febGraphicObj);

            Refresh();
        }

        /// <summary>
        /// Maps a cable to its role in the active circuit by reference comparison, in the order
        /// shown. A null cable matches the first role whose cable is also null; a cable that
        /// matches none falls through to UpsSwitchSecondary.
        /// </summary>
        public CircuitCableEnum GetCableFunction(CircuitCable cable)
        {
            if (cable == CircuitDlg.ActiveCircuit.PrimaryCable)
            {
                return CircuitCableEnum.Primary;
            }
            else if (cable == CircuitDlg.ActiveCircuit.SecondaryCable)
            {
                return CircuitCableEnum.Secondary;
            }
            else if (cable == CircuitDlg.ActiveCircuit.UpsOutputPrimaryCable)
            {
                return CircuitCableEnum.UpsOutputPrimary;
            }
            else if (cable == CircuitDlg.ActiveCircuit.UpsOutputSecondaryCable)
            {
                return CircuitCableEnum.UpsOutputSecondary;
            }
            else if (cable == CircuitDlg.ActiveCircuit.UpsSwitchPrimaryCable)
            {
                return CircuitCableEnum.UpsSwitchPrimary;
            }
            else
            {
                return CircuitCableEnum.UpsSwitchSecondary;
            }
        }
    }
}
