/*
 * Provides the abstract base for the drawable form of a circuit element. A subclass supplies its
 * symbol path and print bounds; this class places that symbol at a position and rotation, draws it
 * with a pen chosen from the element's error, warning and marked state, and lays out its caption
 * text. CreateGraphicObject maps an element to its subclass by runtime type name, and the
 * protected static Create methods build symbol paths in a local frame whose origin is the
 * connection point. Text layout carries state: InternalDrawText or GetTextMeasure stores the
 * chosen alignments in fields, and EnclosingSymbolUnionEnclosingText reads them to set the text
 * print anchor, so it must run after a measure call. Drawing and print positions are kept apart:
 * SetDefaultprintPos copies one to the other and PrintCoordinateMove shifts only the print side.
 */
using System;

using System.Linq;

using FebUtil;
using FebUtil.Entities;
using System.Drawing;

using System.Drawing.Drawing2D;

namespace MelmeVik
{
    /// <summary>
    /// A subclass must supply FebSymbol and EnclosingPrintRectangle. It may override the terminal,
    /// letter and tracking paths, the text strings and DrawText to change what is drawn and
    /// measured.
    /// </summary>
    public abstract class FebGraphicObject
    {
        #region Statiske variabler
        /// <summary>
        /// Symbol paths shared by every instance. Nothing in this class assigns them. Because one
        /// path serves all instances, drawing code must transform a clone and never the field, or
        /// every later draw would start from the moved geometry.
        /// </summary>
        protected static GraphicsPath _BellTransformerSymbol;
        protected static GraphicsPath _BimetalSymbol;
        protected static GraphicsPath _BranchNodeOverviewSymbol;
        protected static GraphicsPath _BranchNodeDetailedViewSymbol;
        protected static GraphicsPath _BranchNodeCircuitDlgSymbol;
        protected static GraphicsPath _BusbarTrunkingDetailedViewSymbol;
        protected static GraphicsPath _BusbarTrunkingLetterSymbol;
        protected static GraphicsPath _BusbarTrunkingOverviewSymbol;
        protected static GraphicsPath _BusbarTrunkingTerminalSymbol;
        protected static GraphicsPath _CircuitSymbol;
        protected static GraphicsPath _CableEndSymbol;
        protected static GraphicsPath _ContactorSymbol;
        protected static GraphicsPath _ControlCircuitSymbol;
        protected static GraphicsPath _ControlCircuitLetterSymbol;
        protected static GraphicsPath _ControlCircuitTerminalSymbol;
        protected static GraphicsPath _DisconnectorSymbol;
        protected static GraphicsPath _DistributedLoadSymbol;
        protected static GraphicsPath _DistributionBoardDetailedViewSymbol;
        protected static GraphicsPath _DistributionBoardOverviewSymbol;
        protected static GraphicsPath _DistributionBoardOverviewSymbolWithoutTerminalLine;
        protected static GraphicsPath _EarthElectrodeSymbol;
        protected static GraphicsPath _EquipotentialBondingSymbol;
        protected static GraphicsPath _FixedLoadSymbol;
        protected static GraphicsPath _FuseSymbol;
        protected static GraphicsPath _GeneratorSymbol;
        protected static GraphicsPath _GeneratorLetterSymbol;
        protected static GraphicsPath _GeneratorTerminalSymbol;
        protected static GraphicsPath _GroupNodeOverviewSymbol;
        protected static GraphicsPath _GroupNodeDetailedViewSymbol;
        protected static GraphicsPath _GroupNodeCircuitDlgSymbol;
        protected static GraphicsPath _HighLowVoltageNetworkSymbol;
        protected static GraphicsPath _HighLowVoltageNetworkFilledSymbol;
        protected static GraphicsPath _JunctionBoxCircuitDlgViewSymbol;
        protected static GraphicsPath _JunctionBoxOverviewSymbol;
        protected static GraphicsPath _JunctionBoxDetailedViewSymbol;
        protected static GraphicsPath _LoadSwitchSymbol;
        protected static GraphicsPath _LuminaireSymbol;
        protected static GraphicsPath _MeterSymbol;
        protected static GraphicsPath _McbSymbol;
        protected static GraphicsPath _MccbSymbol;
        protected static GraphicsPath _MotorSymbol;
        protected static GraphicsPath _MotorLetterSymbol;
        protected static GraphicsPath _MotorTerminalSymbol;
        protected static GraphicsPath _NoSelectedProtectiveDevice;
        protected static GraphicsPath _RcboSymbol;
        protected static GraphicsPath _RcdSymbol;
        protected static GraphicsPath _RcmSymbol;
        protected static GraphicsPath _RingCircuitSymbol;
        protected static GraphicsPath _SpareCircuitSymbol;
        protected static GraphicsPath _SpdSymbol;
        protected static GraphicsPath _SpdSymbolOverViewDb;
        protected static GraphicsPath _LoadSwitchDisconnectorSymbol;
        protected static GraphicsPath _TransformerOverviewSymbol;
        protected static GraphicsPath _TransformerDetailedViewSymbol;
        protected static GraphicsPath _UpsDetailedViewSwitchSymbol;
        protected static GraphicsPath _UpsDetailedViewSwitchFeederSymbol;
        protected static GraphicsPath _UpsDetailedViewSymbol;
        protected static GraphicsPath _UpsOverviewSymbol;
        protected static GraphicsPath _UpsOverviewSwitchFeederSymbol;
        protected static GraphicsPath _UpsDistributionBoardFeedingSymbol;
        protected static GraphicsPath _VariableLoadSymbol;
        #endregion

        #region Member variabler
        /// <summary>
        /// Optional path used only for TrackingRect. While it is null, the bounds come from
        /// FebSymbol instead.
        /// </summary>
        protected GraphicsPath _FebTrackingSymbol = null;

        protected FebObject _FebObj;
        /// <summary>
        /// Stored and returned by its property only; no logic in this class reads it.
        /// </summary>
        protected string _GuidForObjectBelongingTo;
        protected FebGraphicRepresentation _RepresentationView; //Hvilken representativ grafisk repræsentation (skema, einline, kommunikation, osv.)
        /// <summary>
        /// Drawing position: the symbol's local origin is mapped here after rotation, and Move
        /// changes it.
        /// </summary>
        protected float _Xpos; // Angiver sidens øverste venstre hjørne
        protected float _Ypos;  // Angiver sidens øverste venstre hjørne
        /// <summary>
        /// Height, Width and the text layout test for exactly 0, 90 and 180. Any other value takes
        /// the 270 branch in text layout and the swapped branch in Height and Width, while the
        /// matrix code still rotates by the actual angle.
        /// </summary>
        protected float _Rotation; //0, 90, 180 eller 270 grader
        protected Boolean _MarkedObject;
        protected Boolean _ShowText1;
        protected Boolean _ShowText2;
        protected Boolean _ShowText3;
        protected Boolean _ShowText4;

        /// <summary>
        /// Print-side copy of the position, set by SetDefaultprintPos and shifted by
        /// PrintCoordinateMove; Move leaves it alone.
        /// </summary>
        protected float _XposPrint;  // Kan flyttes i forhold og på plads i tegningen
        protected float _YposPrint;  // Kan flyttes i forhold og på plads i tegningen

        /// <summary>
        /// Written as a side effect of InternalDrawText and GetTextMeasure. Until either runs, both
        /// hold the enum default, Near.
        /// </summary>
        protected StringAlignment _TextAlignmentHorizontal;
        protected StringAlignment _TextAlignmentVertical;

        /// <summary>
        /// Text anchor for printing. SetDefaultprintPos puts it on the symbol origin, and
        /// EnclosingSymbolUnionEnclosingText moves it to an edge of the measured text box.
        /// </summary>
        protected float _TextXPosPrint;  // Kan flyttes i forhold og på plads i tegningen
        protected float _TextYPosPrint;  // Kan flyttes i forhold og på plads i tegningen
        /// <summary>
        /// Each link holds a single object, so a second assignment replaces the first.
        /// </summary>
        private FebGraphicObject _FebGraphicObjectUpstream;  // En: Upstream graphic object A graphic node has max one upsream object(The parent object).
        private FebGraphicObject _FebGraphicObjectDownstream;  // Downstream objects are child objects in a node
        protected PointF[] InitialTextPos;

        /// <summary>
        /// Unrotated extents in symbol units. The default 12 matches the 0 to 12 span of the switch
        /// and UPS overview paths below. Height and Width swap them for quarter turns.
        /// </summary>
        protected float _HorisontalWidth = 12;
        protected float _VerticalHeight = 12;
        /// <summary>
        /// Four preset alignments indexed as the trailing comment says. Nothing in this class reads
        /// them.
        /// </summary>
        protected StringAlignment[] InitialHorizontalTextAlignment = new StringAlignment[] { StringAlignment.Far, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near }; // 0 = horizontalText, 1 = vertialText, 2 = horisontalTextRotated, 3 = vertialTextRotated
        #endregion

        /// <summary>
        /// Path in the local frame. The drawing methods clone it before transforming, so an
        /// override may return a shared static path.
        /// </summary>
        public abstract GraphicsPath FebSymbol { get; }

        /// <summary>
        /// Each subclass reports its own print bounds. EnclosingSymbolUnionEnclosingText can merge
        /// them with GetTextMeasure's result.
        /// </summary>
        public abstract RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush);
        #region Statiske metoder  

        /// <summary>
        /// Statisk metode til at oprettet et korrekt FebGraphicObject
        /// </summary>
        /// <param name="circObject"></param>
        /// <param name="representationView"></param>
        /// <returns></returns>
        public static FebGraphicObject CreateGraphicObject(FebObject circObject, FebGraphicRepresentation representationView)
        {
            // The dispatch matches on the runtime type's simple name, not its namespace or base
            // type, so a renamed or derived FebObject type falls through and yields null.
            // Callers must handle null for any unlisted type.
            switch (circObject.GetType().Name)
            {
                // Each call builds a new graphic object around the given element. A null element
                // throws on GetType before any case is tried.
                case "FebCircuit":
                    return new FebGraphicCircuit(circObject, representationView);
                case "CircuitProtectiveDevice":
                    return new FebGraphicProtectiveDevice(circObject, representationView);
                case "CircuitCable":
                    return new FebGraphicCable(circObject, representationView);
                case "CircuitUps":
                    return new FebGraphicUps(circObject, representationView);
                case "CircuitTransformer":
                    return new FebGraphicTransformer(circObject, representationView);
                case "CircuitSPD":
                    return new FebGraphicSpd(circObject, representationView);
                case "CircuitRCM":
                    return new FebGraphicRcm(circObject, representationView);
                case "CircuitRCD":
                    return new FebGraphicRcd(circObject, representationView);
                case "CircuitMeter":
                    return new FebGraphicMeter(circObject, representationView);
                case "CircuitLoadSwitch":
                    return new FebGraphicLoadSwitch(circObject, representationView);
                case "CircuitDisconnector":
                    return new FebGraphicDisconnector(circObject, representationView);
                case "CircuitContactor":
                    return new FebGraphicContactor(circObject, representationView);
                case "CircuitLoadSwitchDisconnector":
                    return new FebGraphicLoadSwitchDisconnector(circObject, representationView);
                case "CircuitDistributedLoad":
                    return new FebGraphicDistributedLoad(circObject, representationView);
                case "DistributionBoard":
                    return new FebGraphicDistributionBoard(circObject, representationView);
                case "CircuitBusbarTrunking":
                    return new FebGraphicBusbarTrunking(circObject, representationView);
                case "GroupNode":
                    return new FebGraphicGroupNode(circObject, representationView);
                case "BranchNode":
                    return new FebGraphicBranchNode(circObject, representationView);
                case "JunctionBox":
                    return new FebGraphicJunctionBox(circObject, representationView);
                case "CircuitGenerator":
                    return new FebGraphicGenerator(circObject, representationView);
                case "CircuitVariableLoad":
                    return new FebGraphicVariableLoad(circObject, representationView);
                case "CircuitFixedLoad":
                    // Fixed loads are the only case that looks past the type name: the load's
                    // FixedLoadType picks a luminaire or a plain fixed-load graphic.
                    if (((CircuitFixedLoad)circObject).FixedLoadType == FixedLoadTypeEnum.Luminaire)
                        return new FebGraphicLuminaire(circObject, representationView);
                    else
                        return new FebGraphicFixedLoad(circObject, representationView);
                case "CircuitMotorLoad":
                    return new FebGraphicMotorLoad(circObject, representationView);
                case "CircuitControlLoad":
                    return new FebGraphicControlLoad(circObject, representationView);
                case "CircuitRingLoad":
                    return new FebGraphicRingLoad(circObject, representationView);
                case "CircuitSpareCircuit":
                    return new FebGraphicSpareCircuit(circObject, representationView);
                case "CircuitBellTransformer":
                    return new FebGraphicBellTransformer(circObject, representationView);
            }
            return null;
        }
        #endregion

        #region Statiske write metoder
        protected static GraphicsPath CreateDistributionBoardDetailedViewSymbol()
        {
            // A vertical lead 19 units long, with a 10-wide, 0.7-high bar centred on x = 0 across
            // its end (y 18.7 to 19.4).
            GraphicsPath p = new GraphicsPath();
            p.AddLine(0, 0, 0, 19);
            p.StartFigure();
            p.AddRectangle(new RectangleF(-5, 18.7f, 10, 0.7f));
            return p;
        }

        /// <summary>
        /// Starts from the switch path and adds two short crossing lines. They form an X centred on
        /// (0, 4), across the gap at the top of the blade.
        /// </summary>
        protected static GraphicsPath CreateSymbolMCCB()
        {
            GraphicsPath p = CreateSymbolSwitch();
            p.StartFigure();
            p.AddLine(-1, 3, 1, 5);
            p.StartFigure();
            p.AddLine(-1, 5, 1, 3);
            return p;
        }

        /// <summary>
        /// Base for the switching symbols. The upper lead runs from y 0 to 4. StartFigure stops the
        /// blade from joining that lead, leaving a gap. The blade slants from (-2.3, 3.5) to (0,
        /// 8), and AddLine continues the same figure down to (0, 12).
        /// </summary>
        protected static GraphicsPath CreateSymbolSwitch()
        {
            GraphicsPath p = new GraphicsPath();
            p.AddLine(0, 0, 0, 4);
            p.StartFigure();
            p.AddLine(-2.3f, 3.5f, 0, 8);
            p.AddLine(0, 8, 0, 12);
            return p;
        }


        /// <summary>
        /// Lav symbol for MCB
        /// </summary>
        /// <param name="rcbo">Hvis true, shift symbol lidt opad</param>
        /// <returns></returns>
        protected static GraphicsPath CreateSymbolMCB(Boolean rcbo = false)
        {

            // With rcbo, the lower features rise by 0.4 and their right ends pull in by 0.1. For
            // example, the first bar drops from y 7.3 to 6.9.
            float upperFix = 0;
            float lowerFix = 0;
            if (rcbo == true)
            {
                upperFix = -0.1f;
                lowerFix = -0.4f;
            }

            GraphicsPath p = CreateSymbolSwitch();
            p.StartFigure();
            // The arc's 1.2-unit box starts 0.6 above this height, so the half circle (start 180°,
            // sweep 180°) sits centred on the bar: box 6.7 to 7.9 about 7.3, or 6.3 to 7.5 about
            // 6.9 with rcbo.
            float height = lowerFix + 7.3f;
            p.AddLine(-4.7f, height, -4f, height);
            p.AddArc(-4f, 6.7f + lowerFix, 1.2f, 1.2f, 180, 180);
            p.AddLine(-2.8f, height, -0.4f + upperFix, height);
            // The second figure is a bar with a raised step between x -4 and -2.8, from y 5.6 up
            // to 4.4 (5.2 and 4.0 with rcbo). It ends just left of the blade.
            height = lowerFix + 5.6f;
            float height2 = lowerFix + 4.4f;
            p.StartFigure();
            p.AddLine(-4.7f, height, -4f, height);
            p.AddLine(-4f, height, -4f, height2);
            p.AddLine(-4f, height2, -2.8f, height2);
            p.AddLine(-2.8f, height2, -2.8f, height);
            p.AddLine(-2.8f, height, -1.2f + upperFix, height);
            return p;
        }

        protected static GraphicsPath CreateSymbolRCBO()
        {
            // Builds on the MCB path with the rcbo shift so the marks added below, at y 7.4 to
            // 9.2, have room beneath the shifted bars.
            GraphicsPath p = CreateSymbolMCB(true);
            p.StartFigure();
            // A capped vertical stroke at x = -4 from y 7.4 to 8.8, then a closed small triangle
            // from y 8.2 to 9.2 to its right.
            p.AddLine(-4, 7.4f, -4, 8.8f);
            p.StartFigure();
            p.AddLine(-4.3f, 7.4f, -3.7f, 7.4f);
            p.StartFigure();
            p.AddLine(-4.3f, 8.8f, -3.7f, 8.8f);
            p.StartFigure();
            p.AddLine(-3.1f, 8.2f, -3.5f, 9.2f);
            p.AddLine(-3.5f, 9.2f, -2.7f, 9.2f);
            p.AddLine(-2.7f, 9.2f, -3.1f, 8.2f);
            return p;
        }

        protected static GraphicsPath CreateSymbolContactor()
        {
            GraphicsPath p = CreateSymbolSwitch();
            p.StartFigure();
            // Both arcs use the 2-unit box at (-1, 1.5), so they draw on the circle of radius 1
            // centred at (0, 2.5), next to the upper lead.
            p.AddArc(-1f, 1.5f, 2, 2, 90, 180);
            p.AddArc(-1f, 1.5f, 2, 2, 270, -180);
            return p;
        }

        protected static GraphicsPath CreateSymbolUpsOverview()
        {
            // Centring both axes makes each AddString point the middle of its glyph rather than
            // its top-left corner.
            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();
            // An 8-by-8 square from y 2 to 10 with a diagonal from bottom-left to top-right. Leads
            // from 0 to 2 and 10 to 12 make the symbol 12 units tall, like the switch.
            p.AddRectangle(new RectangleF(-4, 2, 8, 8));
            p.StartFigure();
            p.AddLine(-4, 10, 4, 2);
            p.StartFigure();
            // AddString takes font style 0 (regular) and em size 3 in path units. The two tildes
            // sit in the upper-left and lower-right halves of the square. Constructing the Arial
            // family throws ArgumentException if that font is not installed.
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(-2, 4), sFormat);
            p.StartFigure();
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(2, 8), sFormat);
            p.StartFigure();
            p.AddLine(0, 0, 0, 2);
            p.StartFigure();
            p.AddLine(0, 10, 0, 12);

            return p;
        }

        protected static GraphicsPath CreateSymbolUpsDistributionBoardFeeding()
        {
            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();
            // The overview UPS laid along the x axis instead: square from x 2 to 10, leads from 0
            // to 2 and 10 to 12, so it spans 12 units horizontally.
            p.AddRectangle(new RectangleF(2, -4, 8, 8));
            p.StartFigure();
            p.AddLine(2, -4, 10, 4);
            p.StartFigure();
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(3.5f, 1.5f), sFormat);
            p.StartFigure();
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(8.5f, -1.5f), sFormat);
            p.StartFigure();
            p.AddLine(0, 0, 2, 0);
            p.StartFigure();
            p.AddLine(10, 0, 12, 0);

            return p;
        }


        protected static GraphicsPath CreateSymbolUpsOverviewSwitchFeeder()
        {
            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();
            // AddRectangle closes its own figure, so the diagonal and tildes do not join the
            // square's outline even without StartFigure.
            p.AddRectangle(new RectangleF(-4, 2, 8, 8));
            p.AddLine(-4, 10, 4, 2);
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(-2, 4), sFormat);
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(2, 8), sFormat);
            p.StartFigure();
            // Two feed leads at x = -2 and x = 2 replace the single central lead of the overview
            // symbol. The bottom lead stays at x = 0.
            p.AddLine(-2, 0, -2, 2);
            p.StartFigure();
            p.AddLine(2, 0, 2, 2);
            p.StartFigure();
            p.AddLine(0, 10, 0, 12);

            return p;
        }

        protected static GraphicsPath CreateSymbolUpsDetailedView()
        {
            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();
            // A 6-by-6 box from x 8 to 14 centred on the x axis. Leads from 0 to 8 and 14 to 22
            // make the detailed symbol 22 units wide.
            p.AddRectangle(new RectangleF(8, -3, 6, 6));
            p.AddLine(8, 3, 14, -3);
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(9.5f, -1.5f), sFormat);
            p.AddString("~", new FontFamily("Arial"), 0, 3, new PointF(12.5f, 1.5f), sFormat);
            p.StartFigure();
            // A stem down from the box's bottom centre to y 5, then a 2-wide bar at y 5 and a
            // 4-wide bar at y 6.
            p.AddLine(11, 3, 11, 5);
            p.StartFigure();
            p.AddLine(10, 5, 12, 5);
            p.StartFigure();
            p.AddLine(9, 6, 13, 6);
            p.StartFigure();
            p.AddLine(0, 0, 8, 0);
            p.StartFigure();
            p.AddLine(14, 0, 22, 0);

            return p;
        }

        protected static GraphicsPath CreateSymbolUpsDetailedViewSwitch()
        {
            // Adds to the detailed UPS: a frame around it and a small boxed triangle above it. A
            // path from (16, 0) up to y -6.5, across to x 6 and back down to (6, 0) joins the two
            // leads around the UPS box.
            GraphicsPath p = CreateSymbolUpsDetailedView();
            p.StartFigure();
            p.AddRectangle(new RectangleF(4, -10, 14, 18));
            p.StartFigure();
            p.AddRectangle(new RectangleF(9, -8.5f, 4, 4));
            p.StartFigure();
            p.AddLine(9.7f, -5.2f, 9.7f, -7.8f);
            p.StartFigure();
            p.AddLine(9.7f, -7.8f, 12.3f, -6.5f);
            p.StartFigure();
            p.AddLine(12.3f, -6.5f, 9.7f, -5.2f);
            p.StartFigure();
            p.AddLine(11f, -6f, 11f, -5f);
            p.StartFigure();
            p.AddLine(16, 0, 16, -6.5f);
            p.AddLine(16, -6.5f, 6, -6.5f);
            p.AddLine(6, -6.5f, 6, 0);

            return p;
        }

        protected static GraphicsPath CreateSymbolUpsDetailedViewSwitchFeeder()
        {
            // Like the switch variant but with a taller frame (y -14 to 8). The path from (16, 0)
            // rises to y -10 and runs left to x 0 without returning to the axis.
            GraphicsPath p = CreateSymbolUpsDetailedView();
            p.StartFigure();
            p.AddRectangle(new RectangleF(4, -14, 14, 22));
            p.StartFigure();
            p.AddRectangle(new RectangleF(9, -12, 4, 4));
            p.StartFigure();
            p.AddLine(9.7f, -8.7f, 9.7f, -11.3f);
            p.StartFigure();
            p.AddLine(9.7f, -11.3f, 12.3f, -10);
            p.StartFigure();
            p.AddLine(12.3f, -10, 9.7f, -8.7f);
            p.StartFigure();
            p.AddLine(11f, -9.5f, 11f, -8);
            p.StartFigure();
            p.AddLine(16, 0, 16, -10);
            p.AddLine(16, -10, 0, -10);

            return p;
        }
        #endregion

        #region Symbolegenskaber
        /// <summary>
        /// Virtual so a subclass can supply its tracking path another way. TrackingRect decides
        /// which path to clone by checking this property.
        /// </summary>
        protected virtual GraphicsPath FebTrackingSymbol { get { return _FebTrackingSymbol; } }

        /// <summary>
        /// Null here. DrawSymbolWithText clones it, so only subclasses that override it may use
        /// that method.
        /// </summary>
        public virtual GraphicsPath FebTerminalSymbol { get { return null; } }

        public virtual GraphicsPath FebLetterSymbol { get { return null; } }

        /// <summary>
        /// Gives the symbol's axis-aligned bounds in drawing coordinates. It clones the tracking or
        /// main path, rotates it about the local origin, moves it to (_Xpos, _Ypos) and takes
        /// GetBounds. For example, with rotation 90, local point (0, 12) maps to (-12, 0), and at
        /// position (100, 50) it lands at (88, 50).
        /// </summary>
        public virtual RectangleF TrackingRect
        {
            get
            {
                // With no main symbol the result is empty, even if a tracking path is set.
                if (FebSymbol == null)
                    return RectangleF.Empty;

                // Rotate then Translate, both appended, so rotation happens about the symbol's own
                // origin before the move. Reversing the order would swing the symbol around the
                // page origin.
                Matrix m = new Matrix();
                m.Rotate(_Rotation, MatrixOrder.Append);
                m.Translate(_Xpos, _Ypos, MatrixOrder.Append);

                GraphicsPath gp = null;
                // The null check reads the virtual FebTrackingSymbol, but the clone reads the
                // _FebTrackingSymbol field. An override that returns a path while the field
                // stays null would pass the check and then fail on the clone.
                if (FebTrackingSymbol != null)
                {
                    gp = (GraphicsPath)_FebTrackingSymbol.Clone();
                }
                else
                {
                    gp = (GraphicsPath)FebSymbol.Clone();
                }
                gp.Transform(m);
                return gp.GetBounds();


            }
        }
        #endregion

        #region Properties
        public FebObject FebObj { get { return _FebObj; } set { _FebObj = value; } }

        public string GuidForObjectBelongingTo
        {
            get { return _GuidForObjectBelongingTo; }
            set { _GuidForObjectBelongingTo = value; }
        }

        public Boolean HasErrors
        {
            get
            {
                // The first matching type decides. Every type not tested here, or a null element,
                // reports no errors.
                if (_FebObj != null)
                {
                    if (_FebObj is CircuitProtectiveDevice)
                        return ((CircuitProtectiveDevice)_FebObj).HasCheckErrors;
                    if (_FebObj is CircuitTransformer)
                        return ((CircuitTransformer)_FebObj).IsIncompatibleWithCircuit;
                    if (_FebObj is CircuitUps)
                        return ((CircuitUps)_FebObj).IsIncompatibleWithCircuit;
                    if (_FebObj is CircuitGenerator)
                        return ((CircuitGenerator)_FebObj).IsIncompatibleWithCircuit;
                }
                return false;
            }
        }

        public Boolean HasWarnings
        {
            get
            {
                // Only protective devices can report warnings. Every other element, or a null one,
                // gives false.
                return _FebObj != null && _FebObj is CircuitProtectiveDevice && ((CircuitProtectiveDevice)_FebObj).HasCheckWarningsOnly;
            }
        }


        public FebGraphicRepresentation RepresentationView { get { return _RepresentationView; } set { _RepresentationView = value; } }
        public float Xpos { get { return _Xpos; } set { _Xpos = value; } }
        public float Ypos { get { return _Ypos; } set { _Ypos = value; } }
        public float Rotation { get { return _Rotation; } set { _Rotation = value; } }
        public float HorisontalWidth { get { return _HorisontalWidth; } set { _HorisontalWidth = value; } }
        public float VerticalHeight { get { return _VerticalHeight; } set { _VerticalHeight = value; } }
        public Boolean MarkedObject { get { return _MarkedObject; } set { _MarkedObject = value; } }
        public Boolean ShowText1 { get { return _ShowText1; } set { _ShowText1 = value; } }
        public Boolean ShowText2 { get { return _ShowText2; } set { _ShowText2 = value; } }
        public Boolean ShowText3 { get { return _ShowText3; } set { _ShowText3 = value; } }
        public Boolean ShowText4 { get { return _ShowText4; } set { _ShowText4 = value; } }

        public virtual string TextString2 { get { return ""; } }

        public virtual string TextString3 { get { return ""; }}

        /// <summary>
        /// Falls back to an empty string when no element is attached, so the caption code can test
        /// it without a null check.
        /// </summary>
        public virtual string TextString4 { get { return _FebObj == null ? "" : _FebObj.Description; } }

        /// <summary>
        /// Angiver sidens øverste venstre hjørne
        /// </summary>
        public float XposPrint { get { return _XposPrint; } set { _XposPrint = value; } }
        /// <summary>
        /// Set together with XposPrint by SetDefaultprintPos and PrintCoordinateMove.
        /// </summary>
        public float YposPrint { get { return _YposPrint; } set { _YposPrint = value; } }
        /// <summary>
        /// Angiver sidens øverste venstre hjørne
        /// </summary>
        public PointF XY { get { return new PointF(_Xpos, _Ypos); } set { _Xpos = value.X; _Ypos = value.Y; } }


        public StringAlignment TextAlignmentHorizontal
        {
            get { return _TextAlignmentHorizontal;
            }
        }

        /// <summary>
        /// Returns the vertical alignment last stored by InternalDrawText or GetTextMeasure.
        /// </summary>
        public StringAlignment TextAlignmentVerticall
        {
            get
            {
                return _TextAlignmentVertical;
            }
        }

        public float TextXPosPrint { get { return _TextXPosPrint; } set { _TextXPosPrint = value; } }
        public float TextYPosPrint { get { return _TextYPosPrint; } set { _TextYPosPrint = value; } }
        /// <summary>
        /// FebGraphicObjectUpstream: A FebGraphicObject can have one and only one upstream object
        /// </summary>
        public FebGraphicObject FebGraphicObjectUpstream {
            // Plain reference with no back-link: setting it does not update the other object's
            // downstream link.
            get { return _FebGraphicObjectUpstream; }
            set { _FebGraphicObjectUpstream = value; } }
        /// <summary>
        /// FebGraphicObjectDownstream: A FebGraphicProtectiveDevice object can have 0 to many downstream objects
        /// </summary>
        public FebGraphicObject FebGraphicObjectDownstream {
            // Holds one object. Assigning another replaces it.
            get { return _FebGraphicObjectDownstream; }
            set { _FebGraphicObjectDownstream = value; }

        }
        


        #endregion
        // Flyt den grafiske repræsentation af objektet (udvidelse kunne have kontrol for placeringen inden for ændringen/forskydelsen er givet)
        public virtual void Move(float xMovement, float yMovement)
        {
            // Moves only the drawing position. Print positions keep their values until
            // SetDefaultprintPos or PrintCoordinateMove runs.
            _Xpos = _Xpos + xMovement;
            _Ypos = _Ypos + yMovement;
        }

        public virtual void SetDefaultprintPos()
        {
            // Resets both the symbol and text print positions to the drawing position, which
            // discards any offset the text had.
            _XposPrint = _Xpos;
            _YposPrint = _Ypos;
            _TextXPosPrint = _XposPrint;
            _TextYPosPrint = _YposPrint;
        }

        public virtual void PrintCoordinateMove(float xMovement, float yMovement)
        {
            // Shifts the symbol and its text by the same amount, so the text keeps its offset from
            // the symbol.
            _XposPrint = _XposPrint + xMovement;
            _YposPrint = _YposPrint + yMovement;
            _TextXPosPrint += xMovement;
            _TextYPosPrint += yMovement;
        }

        // Den viste (roterede) højde
        public virtual float Height(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Quarter turns swap the extents. For example, width 12 and height 20 at rotation 90
            // give Height 12 and Width 20.
            if (_Rotation == 0 || _Rotation == 180)
                return _VerticalHeight;
            else
                return _HorisontalWidth;
        }

        // Den viste (roterede) længde
        public  virtual float Width(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            if (_Rotation == 0 || _Rotation == 180)
                return _HorisontalWidth;
            else
                return _VerticalHeight;
        }


        // Tegne symbolet på en TargetDocument
        public virtual void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            // Clones first so the shared FebSymbol is not moved. The pen reflects the element's
            // own error, warning and marked state.
            Matrix m = new Matrix();
            m.Rotate(_Rotation, MatrixOrder.Append);
            m.Translate(_Xpos, _Ypos, MatrixOrder.Append);

            GraphicsPath gp = (GraphicsPath)FebSymbol.Clone();
            gp.Transform(m);

            grf.DrawPath(fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject), gp);
        }

        // Tegne symbolet på en TargetDocument
        
        public virtual void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush, GraphicsPath symbol)
        {
            // Unlike the other overloads, this one transforms the given path in place. A caller
            // that reuses the path must pass a copy, or each call adds another rotation and
            // offset.
            Matrix m = new Matrix();
            m.Rotate(_Rotation, MatrixOrder.Append);
            m.Translate(_Xpos, _Ypos, MatrixOrder.Append);
            
            symbol.Transform(m);

            grf.DrawPath(fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject), symbol);
        }
        /// <summary>
        /// The flags choose the pen instead of HasErrors and HasWarnings. A call with only the
        /// Graphics and FebFontPenBrush binds to the two-parameter overload, because C# prefers the
        /// candidate that needs no omitted optional arguments.
        /// </summary>
        public virtual void DrawSymbol(Graphics grf, FebFontPenBrush fontPenBrush, Boolean indicateErrors = false, Boolean indicateWarnings = false, Boolean isMarked = false)
        {
            Matrix m = new Matrix();
            m.Rotate(_Rotation, MatrixOrder.Append);
            m.Translate(_Xpos, _Ypos, MatrixOrder.Append);

            GraphicsPath gp = (GraphicsPath) FebSymbol.Clone();
            gp.Transform(m);
            
            grf.DrawPath(fontPenBrush.GetPen(indicateErrors, indicateWarnings, isMarked), gp);
        }
        public virtual void DrawSymbolWithFill(Graphics grf, FebFontPenBrush fontPenBrush, Boolean indicateErrors = false, Boolean indicateWarnings = false, Boolean isMarked = false)
        {
            Matrix m = new Matrix();
            m.Rotate(_Rotation, MatrixOrder.Append);
            m.Translate(_Xpos, _Ypos, MatrixOrder.Append);

            GraphicsPath gp = (GraphicsPath)FebSymbol.Clone();
            gp.Transform(m);

            // The outline is drawn first and the fill second with the same path, so the fill
            // paints over the inner half of the stroke.
            grf.DrawPath(fontPenBrush.GetPen(indicateErrors, indicateWarnings, isMarked), gp);
            grf.FillPath(fontPenBrush.GetBrush(indicateErrors, indicateWarnings, isMarked), gp);
        }

        public virtual void DrawSymbolWithText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            Matrix m = new Matrix();
            m.Rotate(_Rotation, MatrixOrder.Append);
            m.Translate(_Xpos, _Ypos, MatrixOrder.Append);

            // FebTerminalSymbol and FebLetterSymbol return null in this base class. Only
            // subclasses that override both can use this method, and the terminal path needs at
            // least two points.
            GraphicsPath gp = (GraphicsPath)FebTerminalSymbol.Clone();
            // The terminal path is rotated and positioned. Its point 0 is the end of a connector
            // from (Xpos, Ypos), and its point 1 becomes the anchor for the symbol and letter.
            gp.Transform(m);
            float x = gp.PathPoints[1].X;
            float y = gp.PathPoints[1].Y;
            grf.DrawLine(fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject), Xpos, Ypos, gp.PathPoints[0].X, gp.PathPoints[0].Y);

            // The symbol and letter get only a translation to the terminal's point 1, never the
            // rotation. For example, with terminal points (0, 2) and (0, 10), rotation 90 and
            // position (100, 50), the connector runs to (98, 50) and the symbol is drawn upright
            // at (90, 50).
            m.Reset();
            m.Translate(x, y, MatrixOrder.Append);
            
            gp = (GraphicsPath)FebSymbol.Clone();
            gp.Transform(m);
            grf.DrawPath(fontPenBrush.GetPen(HasErrors, HasWarnings, _MarkedObject), gp);

            gp = (GraphicsPath)FebLetterSymbol.Clone();
            gp.Transform(m);
            // The letter path is filled, not stroked, with the state-dependent brush.
            grf.FillPath(fontPenBrush.GetBrush(HasErrors, HasWarnings, _MarkedObject), gp);
        }
        
        // Tegn teksten
        public virtual void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {

        }

        // xMovement -> the distance from the object's (xPos and xPos + xMovement) x position
        // yMovement -> the number of lines of text
        protected void InternalDrawText(Graphics grf, FebFontPenBrush fontPenBrush, float xMovement1, float xMovement2, float yMovement1, float yMovement2, StringAlignment horizontalUnrotated = StringAlignment.Far, StringAlignment verticalUnrotated = StringAlignment.Near, StringAlignment horizontalRotated = StringAlignment.Near, StringAlignment verticalRotated = StringAlignment.Far)
        {
            // The font size is read but nothing below uses it. The text box is always 40 units
            // wide.
            float fsize = fontPenBrush.GetFont().Size;
            float width = 40F; 

            // The stored alignments are read later by EnclosingSymbolUnionEnclosingText and the
            // alignment properties, so drawing text changes layout state too.
            _TextAlignmentHorizontal = horizontalUnrotated;
            _TextAlignmentVertical = verticalUnrotated;

            RectangleF rectVertText;
            rectVertText = new RectangleF();
            if (Rotation == 0 || Rotation == 180)
            {
                // For Far alignment the 40-wide box is placed so its right edge sits xMovement1
                // left of the symbol. For example, Xpos 100 and xMovement1 5 give X = 55, and the
                // text ends at 95.
                rectVertText.X = Xpos - xMovement1;
                if (horizontalUnrotated == StringAlignment.Far)
                    rectVertText.X -= width;
                
                // At 0° the text starts yMovement1 below the origin. At 180° it starts yMovement2
                // above it.
                if (Rotation == 0)
                    rectVertText.Y = Ypos + yMovement1;
                else
                    rectVertText.Y = Ypos - yMovement2;
            }
            else
            {
                if(_Rotation == 90)
                {
                    // At 90° the box shifts left by the sum of both line offsets and up by
                    // xMovement1. Any other rotation, 270 included, uses the origin's x and shifts
                    // up by xMovement2.
                    rectVertText.X = Xpos - (yMovement1 + yMovement2);
                    rectVertText.Y = Ypos - xMovement1;
                }
                else
                {
                    rectVertText.X = Xpos;
                    rectVertText.Y = Ypos - xMovement2;
                }

                if (horizontalRotated == StringAlignment.Far)
                    rectVertText.X -= width;
                _TextAlignmentHorizontal = horizontalRotated;
                _TextAlignmentVertical = verticalRotated;
            }
            // The height stays 0; only the width and position of the layout box are set.
            rectVertText.Width = width;
            grf.DrawString(GetDrawingText(), fontPenBrush.GetFont(), fontPenBrush.GetBrush(), rectVertText, new StringFormat() { Alignment = _TextAlignmentHorizontal, LineAlignment = _TextAlignmentVertical });
        }
            

        public void DrawString(Graphics grf, FebFontPenBrush fontPenBrush, string textString, float xPos, float yPos, StringAlignment horizontal = StringAlignment.Near, StringAlignment vertical = StringAlignment.Near, bool vertialText = false)
        {
            StringFormat sFormat = new StringFormat();
            sFormat.Alignment = horizontal;
            sFormat.LineAlignment = vertical;
            if (vertialText)
            {
                // Translate to the point, then rotate 270° so the text reads bottom to top.
                // Drawing at (0, 0) then lands on the requested point.
                grf.TranslateTransform(xPos, yPos);
                grf.RotateTransform(270);
                grf.DrawString(textString, fontPenBrush.GetFont(), fontPenBrush.GetBrush(), 0, 0, sFormat);
                // The reverse steps in reverse order restore the Graphics transform the caller
                // had, so later drawing is not rotated.
                grf.RotateTransform(-270);
                grf.TranslateTransform(-xPos, -yPos);
            }
            else
            {
                grf.DrawString(textString, fontPenBrush.GetFont(), fontPenBrush.GetBrush(), xPos, yPos, sFormat);
            }
        }

        public virtual string GetDrawingText()
        {
            // Builds the caption from the enabled parts in order 1 to 4. A line break goes in only
            // before a part that follows non-blank text. For example, reference "Q1", an empty
            // text 2 and description "Pump" give "Q1" and "Pump" on two lines.
            string txt = "";

            // When _ShowText1 is set, ReferenceDesignation is read without a null check, so
            // _FebObj must be set.
            if (_ShowText1)
                txt = _FebObj.ReferenceDesignation;

            if (ShowText2)
            {
                // Blank or whitespace-only texts are skipped entirely, so a hidden or empty part
                // leaves no empty line.
                if (!string.IsNullOrWhiteSpace(TextString2))
                {
                    if (!string.IsNullOrWhiteSpace(txt))
                        txt += Environment.NewLine;
                    
                    txt += TextString2;
                }
            }

            if (ShowText3)
            {
                if (!string.IsNullOrWhiteSpace(TextString3))
                {
                    if (!string.IsNullOrWhiteSpace(txt))
                        txt += Environment.NewLine;

                    txt += TextString3;
                }
            }
            if (ShowText4)
            {
               if (!string.IsNullOrWhiteSpace(TextString4))
               {
                   if (!string.IsNullOrWhiteSpace(txt))
                        txt += Environment.NewLine;

                    txt += TextString4;
                }
            }

            return txt;
        }

        protected RectangleF GetTextMeasure(Graphics grf, FebFontPenBrush fontPenBrush, float xPos, float yPos, float xMovement1, float xMovement2, float yMovement1, float yMovement2, StringAlignment horizontalUnrotated = StringAlignment.Far, StringAlignment verticalUnrotated = StringAlignment.Near, StringAlignment horizontalRotated = StringAlignment.Near, StringAlignment verticalRotated = StringAlignment.Far)
        {
            // Positions from the given xPos and yPos instead of the object's own, with the same
            // rotation branches as InternalDrawText.
            float fsize = fontPenBrush.GetFont().Size;

            float width = 40F; 

            _TextAlignmentHorizontal = horizontalUnrotated;
            _TextAlignmentVertical = verticalUnrotated;
            
            if (_ShowText1)
            {
                // The wrap width is at least 40 and grows to the reference designation's width
                // plus 1, so the designation never wraps. Other lines may still wrap at that
                // width.
                width = Math.Max(40, grf.MeasureString(_FebObj.ReferenceDesignation, fontPenBrush.GetFont()).Width+1);
            }
            RectangleF rectVertText;
            rectVertText = new RectangleF();
            if (_Rotation == 0 || _Rotation == 180)
            {
                rectVertText.X = xPos - xMovement1;
                if (_Rotation == 0)
                    rectVertText.Y = yPos + yMovement1;
                else
                    rectVertText.Y = yPos - yMovement2;
            }
            else
            {
                if (_Rotation == 90)
                {
                    rectVertText.X = xPos - (yMovement1 + yMovement2);
                    rectVertText.Y = yPos - xMovement1;
                }
                else
                {
                    rectVertText.X = xPos;
                    rectVertText.Y = yPos - xMovement2;
                }

                _TextAlignmentHorizontal = horizontalRotated;
                _TextAlignmentVertical = verticalRotated;
            }
            // MeasureString wraps at the chosen width, so the height counts wrapped lines as well
            // as explicit line breaks.
            SizeF measure = grf.MeasureString(this.GetDrawingText(), fontPenBrush.GetFont(), (int)width, new StringFormat() {Alignment = _TextAlignmentHorizontal, LineAlignment= _TextAlignmentVertical} );

            rectVertText.Width = measure.Width;
            rectVertText.Height = measure.Height;

            // Far alignment anchors the box at its right or bottom edge, so it is shifted by the
            // measured size. For example, xPos 100 and xMovement1 5 give X 95; a measured width 30
            // then gives a box from 65 to 95.
            if (_TextAlignmentHorizontal == StringAlignment.Far)
                rectVertText.X -= measure.Width;

            if (_TextAlignmentVertical == StringAlignment.Far)
                rectVertText.Y -= measure.Height;

            return rectVertText;

        }


        /// <summary>
        /// Must follow GetTextMeasure or InternalDrawText, because it reads the alignments they
        /// store. It also moves the text print anchor as a side effect.
        /// </summary>
        public RectangleF EnclosingSymbolUnionEnclosingText(RectangleF enclosingSymbol, RectangleF enclosingText)
        {
            // If either box is empty, the other is returned, and the text anchor is left
            // unchanged.
            if (enclosingSymbol.IsEmpty)
                return enclosingText;
            if (enclosingText.IsEmpty)
                return enclosingSymbol;
            
            // Near uses the left or top edge. Any other alignment, Center included, uses the right
            // or bottom edge. This matches the corner GetTextMeasure anchors for Far text.
            if (_TextAlignmentHorizontal == StringAlignment.Near)
                _TextXPosPrint = enclosingText.Left;
            else
                _TextXPosPrint = enclosingText.Right;

            if (_TextAlignmentVertical == StringAlignment.Near)
                _TextYPosPrint = enclosingText.Top;
            else
                _TextYPosPrint = enclosingText.Bottom;

            return RectangleF.Union(enclosingSymbol, enclosingText);
        }
    }
}
