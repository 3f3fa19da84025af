/*
 * Draws a protective device in a circuit drawing. Its symbol is chosen from the breaker class and
 * tripping class of the device assigned to the CircuitProtectiveDevice held in _FebObj, and up to
 * three value labels are drawn beside it. With no device assigned, a dashed placeholder is drawn
 * and every label string is empty. The symbol getter caches the chosen path and remembers which
 * device it was chosen for, while the label getters read the device on every call. DrawText and
 * EnclosingPrintRectangle pass the same per-class offsets to InternalDrawText and GetTextMeasure,
 * so printed bounds match the drawn text only while both switches stay in step.
 */
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using FebUtil.Operations;
using FebUtil.Entities;

namespace MelmeVik
{
    public class FebGraphicProtectiveDevice : FebGraphicObject
    {
        /// <summary>
        /// Symbol currently chosen. Together with _FebSymbolDevice it forms a cache keyed by the
        /// assigned device object, which is compared with != on each access.
        /// </summary>
        private GraphicsPath _FebSymbol;
        private ProtectiveDeviceApplied _FebSymbolDevice;

        /// <summary>
        /// Number of identical devices in parallel. A value above 1 replaces TextString4 with a
        /// label such as "[3x]" and makes DrawText add that label.
        /// </summary>
        public int NoOfParallelDevices
        {
            get { return _NoOfParallelDevices; }
            set { _NoOfParallelDevices = value; }
        }
        private int _NoOfParallelDevices = 1;

        public FebGraphicProtectiveDevice(FebObject febobj, FebGraphicRepresentation representationView)
        {
            _FebObj = febobj;
            _RepresentationView = representationView;
            // Size set for this symbol type; the symbol paths built in this class span y 0 to 12
            // and lie within x -1 to 2.
            _HorisontalWidth = 5f;
            _VerticalHeight = 12f;
        }


        public override GraphicsPath FebSymbol
        {
            get
            {
                // No device is assigned, so the cached choice is cleared; a later assignment then
                // rebuilds the symbol, and the placeholder is returned meanwhile.
                if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed == null)
                {
                    _FebSymbol = null;
                    if (_NoSelectedProtectiveDevice == null)
                    {
                        // The placeholder is drawn as separate dashes, each its own figure so they
                        // stay unconnected. A centre line has 10 dashes of length 0.4 starting
                        // every 1.2 from y 0 to 10.8. Side lines at x -1 and 1 have 5 dashes each,
                        // from y 3 to 7.8. Short pieces lie on y 3 and y 9. Together they trace
                        // the fuse rectangle (-1, 3, 2, 6) in dashes.
                        _NoSelectedProtectiveDevice = new GraphicsPath();
                        for (float f = 0f; f < 11.6f; f += 1.2f)
                        {
                            _NoSelectedProtectiveDevice.StartFigure();
                            _NoSelectedProtectiveDevice.AddLine(0, f, 0, f + .4f);
                        }
                        for (float f = 3; f < 8.6f; f += 1.2f)
                        {
                            _NoSelectedProtectiveDevice.StartFigure();
                            _NoSelectedProtectiveDevice.AddLine(-1, f, -1, f + .4f);
                            _NoSelectedProtectiveDevice.StartFigure();
                            _NoSelectedProtectiveDevice.AddLine(1, f, 1, f + .4f);
                        }
                        _NoSelectedProtectiveDevice.StartFigure();
                        _NoSelectedProtectiveDevice.AddLine(-1, 3, -0.6f, 3);
                        _NoSelectedProtectiveDevice.StartFigure();
                        _NoSelectedProtectiveDevice.AddLine(0.4f, 3, 1, 3);
                        _NoSelectedProtectiveDevice.StartFigure();
                        _NoSelectedProtectiveDevice.AddLine(-1, 9, -0.6f, 9);
                        _NoSelectedProtectiveDevice.StartFigure();
                        _NoSelectedProtectiveDevice.AddLine(0.4f, 9, 1, 9);
                    }
                    return _NoSelectedProtectiveDevice;
                }
                // The symbol is cached for the device it was chosen for, and chosen again when
                // another device is assigned.
                if (_FebSymbol == null || _FebSymbolDevice != ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed)
                {
                    _FebSymbolDevice = ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed;
                    // A contactor is recognised by its breaker class before the tripping class is
                    // looked at. A tripping class not listed in the switch below leaves _FebSymbol
                    // as it was.
                    if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass == BreakerClassEnum.Contactor)
                    {
                        if (_ContactorSymbol == null)
                        {
                            _ContactorSymbol = CreateSymbolContactor();
                        }
                        _FebSymbol = _ContactorSymbol;
                    }
                    else
                    {
                        switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.TrippingClass)
                        {
                            case TrippingClassEnum.Bimetal:
                            case TrippingClassEnum.ElectronicBimetal:
                            case TrippingClassEnum.SoftStarter:
                                if (_BimetalSymbol == null)
                                {
                                    // A centre line runs from y 0 to 12, with a rectangular step
                                    // out to x 2 between y 5 and 7.
                                    _BimetalSymbol = new GraphicsPath();
                                    _BimetalSymbol.AddLine(0, 0, 0, 5);
                                    _BimetalSymbol.AddLine(0, 5, 2, 5);
                                    _BimetalSymbol.AddLine(2, 5, 2, 7);
                                    _BimetalSymbol.AddLine(2, 7, 0, 7);
                                    _BimetalSymbol.AddLine(0, 7, 0, 12);
                                }
                                _FebSymbol = _BimetalSymbol;
                                break;
                            case TrippingClassEnum.Diazed:
                            case TrippingClassEnum.Neozed:
                            case TrippingClassEnum.HRC:
                            case TrippingClassEnum.Minized:
                            case TrippingClassEnum.Silized:
                                if (_FuseSymbol == null)
                                {
                                    // A centre line runs from y 0 to 12 through a 2 by 6 rectangle
                                    // centred on it, from y 3 to 9.
                                    _FuseSymbol = new GraphicsPath();
                                    _FuseSymbol.AddLine(0, 0, 0, 12);
                                    _FuseSymbol.AddRectangle(new RectangleF(-1, 3, 2, 6));
                                }
                                _FebSymbol = _FuseSymbol;
                                break;
                            case TrippingClassEnum.ThermalMagneticStandard:
                            case TrippingClassEnum.ElectronicStandard:
                            case TrippingClassEnum.ElectronicShortCircuit:
                            case TrippingClassEnum.ElectronicTimeDelayed:
                            case TrippingClassEnum.ThermalMagneticShortCircuit:
                            case TrippingClassEnum.ElectronicMotorProtection:
                            case TrippingClassEnum.MotorProtection:
                            case TrippingClassEnum.EarthFaultRelease:
                                if (_MccbSymbol == null)
                                {
                                    _MccbSymbol = CreateSymbolMCCB();
                                }
                                _FebSymbol = _MccbSymbol;
                                break;
                            case TrippingClassEnum.MCB:
                            case TrippingClassEnum.MCBOverload:
                                if (_McbSymbol == null)
                                {
                                    _McbSymbol = CreateSymbolMCB(false);
                                }
                                _FebSymbol = _McbSymbol;
                                break;
                            case TrippingClassEnum.RCBO:
                                if (_RcboSymbol == null)
                                {
                                    _RcboSymbol = CreateSymbolRCBO();
                                }
                                _FebSymbol = _RcboSymbol;
                                break;
                        }
                    }
                }
                return _FebSymbol;
            }
        }

        /// <summary>
        /// A fuse or an earth fault module shows its rated current, then " A / ", then the tripping
        /// unit's curve designation. Any other class shows "Ir = " and the thermal set value, which
        /// is read from the circuit device rather than from the assigned device.
        /// </summary>
        public override string TextString2
        {
            get
            {
                if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed == null) return "";
                string TextString2 = "";

                switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass)
                {
                    case BreakerClassEnum.EarthFaultModule:
                    case BreakerClassEnum.Fuse:
                        TextString2 = ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.RatedInProtection.ToString(2) + " A";
                        TextString2 += " / " + ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.TrippingUnit.CurveDesignation;
                        break;
                    default:
                        TextString2 = "Ir = " + ((CircuitProtectiveDevice)_FebObj).ThermalSetValueInAmp.ToString(2) + " A";
                        break;
                }
                return TextString2;
            }
        }

        /// <summary>
        /// An earth fault module shows InRCD in mA only when it is above 0. A fuse shows nothing.
        /// Any other class shows "In = " with the rated current.
        /// </summary>
        public override string TextString3
        {
            get
            {
                if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed == null) return "";
                string TextString3 = "";

                switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass)
                {
                    case BreakerClassEnum.EarthFaultModule:
                        {
                            if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.InRCD > 0.0)
                            {
                                TextString3 = ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.InRCD.ToString(2) + " mA";
                            }
                            break;
                        }
                    case BreakerClassEnum.Fuse:
                        {
                            break;
                        }
                    default:
                        TextString3 = "In = " + ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.RatedInProtection.ToString(2) + " A";
                        break;
                }
                return TextString3;
            }
        }

        /// <summary>
        /// More than one parallel device overrides this text with the count, so 3 gives "[3x]".
        /// Otherwise a fuse or an earth fault module gives empty text, and any other class gives
        /// "Iu = " with the breaker unit rating.
        /// </summary>
        public override string TextString4
        {
            get
            {
                if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed == null) return "";
                if (_NoOfParallelDevices > 1)
                {
                    return "[" + _NoOfParallelDevices.ToString() + "x]";
                }
                string TextString4 = "";

                switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass)
                {
                    case BreakerClassEnum.EarthFaultModule:
                    case BreakerClassEnum.Fuse:
                        break;
                    default:
                        TextString4 = "Iu = " + ((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerUnitRatedIn.ToString(2) + " A";
                        break;
                }
                return TextString4;
            }
        }

        /// <summary>
        /// The show flags for texts 2 and 3 are recomputed from the current strings on every draw,
        /// so a blank value hides its line.
        /// </summary>
        public override void DrawText(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            _ShowText2 = !string.IsNullOrWhiteSpace(TextString2);
            _ShowText3 = !string.IsNullOrWhiteSpace(TextString3);

            if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed != null)
            {
                // Vertical offset of the parallel-device label at a non-zero rotation: 2 by
                // default, 5 for an earth fault module.
                float f234 = 2; 
                switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass)
                {
                    case BreakerClassEnum.MCB:
                        InternalDrawText(grf, fontPenBrush, 3.5f, 2, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                        break;
                    case BreakerClassEnum.MotorProtection:
                    case BreakerClassEnum.MCCB:
                    case BreakerClassEnum.Contactor:
                        if (TrippingClass.IsBimetal(((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.TrippingClass))
                        {
                            InternalDrawText(grf, fontPenBrush, 3.5f, 2.5f, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                        }
                        else
                        {
                            InternalDrawText(grf, fontPenBrush, 3.5f, 1, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                        }
                        break;
                    case BreakerClassEnum.Fuse:
                        InternalDrawText(grf, fontPenBrush, 2, 2, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                        break;
                    case BreakerClassEnum.EarthFaultModule:
                        InternalDrawText(grf, fontPenBrush, 5, 1, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                        f234 = 5;
                        break;
                }
                if (NoOfParallelDevices > 1)
                {
                    var s = "[" + NoOfParallelDevices.ToString() + "x]";
                    // At rotation 0 the parallel label sits at (Xpos + 2, Ypos + 5); any other
                    // rotation uses Xpos + 4 and the class offset f234.
                    if (_Rotation == 0f)
                    {
                        DrawString(grf, fontPenBrush, s, Xpos + 2f, Ypos + 5, StringAlignment.Near, StringAlignment.Near, false);
                    }
                    else
                    {
                        DrawString(grf, fontPenBrush, s, Xpos + 4f, Ypos + f234, StringAlignment.Near, StringAlignment.Near, false);
                    }
                }
            }
        }

        /// <summary>
        /// The symbol is cloned before Transform because Transform changes the path in place and
        /// FebSymbol returns a cached one. Rotation is applied first and translation appended, so
        /// at rotation 90 the point (0, 12) becomes (-12, 0) before being shifted to the print
        /// position.
        /// </summary>
        public override RectangleF EnclosingPrintRectangle(Graphics grf, FebFontPenBrush fontPenBrush)
        {
            var m1 = new Matrix();
            m1.Rotate(_Rotation, MatrixOrder.Append);
            m1.Translate(_XposPrint, _YposPrint, MatrixOrder.Append);
            var p1 = (GraphicsPath)FebSymbol.Clone();
            p1.Transform(m1);
            RectangleF r1 = p1.GetBounds();
            // Without a device only the symbol bounds count, since every label string is empty.
            if (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed == null)
            {
                return r1;
            }
            // This stays an empty rectangle for breaker classes not listed in the switch below.
            RectangleF r2 = new RectangleF(0, 0, 0, 0);

            switch (((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.BreakerClass)
            {
                case BreakerClassEnum.MCB:
                    r2 = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3.5f, 2, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                    break;
                case BreakerClassEnum.MotorProtection:
                case BreakerClassEnum.MCCB:
                case BreakerClassEnum.Contactor:
                    if (TrippingClass.IsBimetal(((CircuitProtectiveDevice)_FebObj).ProtectiveDeviceUsed.TrippingClass))
                    {
                        r2 = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3.5f, 2.5f, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                    }
                    else
                    {
                        r2 = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 3.5f, 1, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                    }
                    break;
                case BreakerClassEnum.Fuse:
                    r2 = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 2, 2, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                    break;
                case BreakerClassEnum.EarthFaultModule:
                    r2 = GetTextMeasure(grf, fontPenBrush, _XposPrint, _YposPrint, 5, 1, 0f, 12f, StringAlignment.Far, StringAlignment.Near, StringAlignment.Near, StringAlignment.Far);
                    break;
            }
            return EnclosingSymbolUnionEnclosingText(r1, r2);
        }
    }
}
