using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class TrippingUnit : AEntityWithId, ITrippingUnit
    {
        public TrippingUnit()
        {
            Modules = new List<ITrippingUnitInModule>();
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public TrippingClassEnum TrippingClass { get; set; }
        public string Manufacturer { get; set; }
        public string Type { get; set; }
        public string Standard { get; set; }
        public bool AvailableInDK { get; set; }
        public bool AvailableInFI { get; set; }
        public bool AvailableInNO { get; set; }
        public bool AvailableInSE { get; set; }
        public bool AvailableInUK { get; set; }
        public bool Lcurve { get; set; }
        public bool Scurve { get; set; }
        public bool Icurve { get; set; }
        public bool Gcurve { get; set; }
        public bool HasNProtection { get; set; }
        public bool HasNProtectionSelect { get; set; }
        public bool HasNProtection50 { get; set; }
        public bool HasNProtection100 { get; set; }
        public bool AtexVerified { get; set; }
        public bool DiscriminationUse { get; set; }
        public bool DataVerified { get; set; }
        public string ArtNo1p { get; set; }
        public string ArtNo2p { get; set; }
        public string ArtNo3p { get; set; }
        public string ArtNo4p { get; set; }
        public string ArtNo1pN { get; set; }
        public string ArtNo3pN { get; set; }
        public string EanNo1p { get; set; }
        public string EanNo2p { get; set; }
        public string EanNo3p { get; set; }
        public string EanNo4p { get; set; }
        public string EanNo1pN { get; set; }
        public string EanNo3pN { get; set; }
        public bool SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public string CurveDesignation { get; set; }
        public bool ObsoleteDK { get; set; }
        public bool ObsoleteFI { get; set; }
        public bool ObsoleteNO { get; set; }
        public bool ObsoleteSE { get; set; }
        public bool ObsoleteUK { get; set; }
        public string WebPageDK { get; set; }
        public string WebPageFI { get; set; }
        public string WebPageNO { get; set; }
        public string WebPageSE { get; set; }
        public string WebPageUK { get; set; }
        public string Originator { get; set; }
        public string ModifiedBy { get; set; }
        public bool ZoneDiscriminationAvailable { get; set; }
        public bool ReleasedForPublication { get; set; }
        public bool PublishedForUse { get; set; }
        public List<ITrippingUnitInModule> Modules { get; set; }
        public ILSIGRprotection LProtection { get; set; }
        public ILSIGRprotection SProtection { get; set; }
        public ILSIGRprotection IProtection { get; set; }
        public ILSIGRprotection GProtection { get; set; }
        public IThermalMagneticTrippingUnit ThermalMagnetic { get; set; }

        public void CopyData(ITrippingUnit from)
        {
            LastModified = from.LastModified;
            Guid = from.Guid;
            ID = from.ID;
            TrippingClass = from.TrippingClass;
            Manufacturer = from.Manufacturer;
            Type = from.Type;
            Standard = from.Standard;
            AvailableInDK = from.AvailableInDK;
            AvailableInFI = from.AvailableInFI;
            AvailableInNO = from.AvailableInNO;
            AvailableInSE = from.AvailableInSE;
            AvailableInUK = from.AvailableInUK;
            Lcurve = from.Lcurve;
            Scurve = from.Scurve;
            Icurve = from.Icurve;
            Gcurve = from.Gcurve;
            HasNProtection = from.HasNProtection;
            HasNProtectionSelect = from.HasNProtectionSelect;
            HasNProtection50 = from.HasNProtection50;
            HasNProtection100 = from.HasNProtection100;
            AtexVerified = from.AtexVerified;
            DiscriminationUse = from.DiscriminationUse;
            DataVerified = from.DataVerified;
            ArtNo1p = from.ArtNo1p;
            ArtNo2p = from.ArtNo2p;
            ArtNo3p = from.ArtNo3p;
            ArtNo4p = from.ArtNo4p;
            ArtNo1pN = from.ArtNo1pN;
            ArtNo3pN = from.ArtNo3pN;
            EanNo1p = from.EanNo1p;
            EanNo2p = from.EanNo2p;
            EanNo3p = from.EanNo3p;
            EanNo4p = from.EanNo4p;
            EanNo1pN = from.EanNo1pN;
            EanNo3pN = from.EanNo3pN;
            SelfDefined = from.SelfDefined;
            DefinitionType = from.DefinitionType;
            CurveDesignation = from.CurveDesignation;
            ObsoleteDK = from.ObsoleteDK;
            ObsoleteFI = from.ObsoleteFI;
            ObsoleteNO = from.ObsoleteNO;
            ObsoleteSE = from.ObsoleteSE;
            ObsoleteUK = from.ObsoleteUK;
            WebPageDK = from.WebPageDK;
            WebPageFI = from.WebPageFI;
            WebPageNO = from.WebPageNO;
            WebPageSE = from.WebPageSE;
            WebPageUK = from.WebPageUK;
            Originator = from.Originator;
            ModifiedBy = from.ModifiedBy;
            ZoneDiscriminationAvailable = from.ZoneDiscriminationAvailable;
            ReleasedForPublication = from.ReleasedForPublication;
            PublishedForUse = from.PublishedForUse;
            // Child records are copied into new objects; a null one in the source keeps what this
            // unit already holds (as in ThermalMagneticTrippingUnit.CopyData).
            if (from.Modules != null)
            {
                Modules = new List<ITrippingUnitInModule>();
                foreach (ITrippingUnitInModule module in from.Modules)
                {
                    TrippingUnitInModule copy = new TrippingUnitInModule();
                    copy.CopyData(module);
                    Modules.Add(copy);
                }
            }
            LProtection = CopyProtection(from.LProtection, LProtection);
            SProtection = CopyProtection(from.SProtection, SProtection);
            IProtection = CopyProtection(from.IProtection, IProtection);
            GProtection = CopyProtection(from.GProtection, GProtection);
            if (from.ThermalMagnetic != null)
            {
                ThermalMagnetic = new ThermalMagneticTrippingUnit();
                ThermalMagnetic.CopyData(from.ThermalMagnetic);
            }
        }

        private static ILSIGRprotection CopyProtection(ILSIGRprotection from, ILSIGRprotection current)
        {
            if (from == null)
            {
                return current;
            }
            LSIGRprotection copy = new LSIGRprotection();
            copy.CopyData(from);
            return copy;
        }

        /// <summary>
        /// The thermal part's correction; 1 for units without one.
        /// </summary>
        public float AmbientTemperatureCorrection(float ambientTemperature = 9999)
        {
            return ThermalMagnetic != null ? ThermalMagnetic.AmbientTemperatureCorrection(ambientTemperature) : 1;
        }

        public List<CurvePoint> GetUpperCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            return GetCurve(true, Xmultiplicator, useSetValues, setValueThermal, setValueShortTime, setValueInstantaneous, setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay, useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction, useInstantaneousFunction, ambientTemperature, selfProtectingCurrent, selfProtectingTime, selfProtectingCurrentTolerance, selfProtectingTimeTolerance);
        }

        public List<CurvePoint> GetLowerCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            return GetCurve(false, Xmultiplicator, useSetValues, setValueThermal, setValueShortTime, setValueInstantaneous, setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay, useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction, useInstantaneousFunction, ambientTemperature, selfProtectingCurrent, selfProtectingTime, selfProtectingCurrentTolerance, selfProtectingTimeTolerance);
        }

        #region Time/current band

        /// <summary>
        /// No built curve goes below this time (s), the floor TrippingTimeUpper/Lower put on the
        /// times they read.
        /// </summary>
        private const float MinimumTime = 0.001f;

        /// <summary>
        /// The opening time of a release whose data gives none (s): one half-cycle at 50 Hz.
        /// </summary>
        private const float InstantaneousTime = 0.01f;

        /// <summary>
        /// The band reaches at least this multiple of the rated current.
        /// </summary>
        private const float CurveEndMultiple = 1000;

        /// <summary>
        /// One side of the band: upper is the slowest tripping (the tolerances added), lower the
        /// fastest. Points rise in current and fall in time; a function that picks up under the
        /// time reached so far gives a vertical step, two points with the same current. Currents
        /// are worked out as multiples of the rated current In and multiplied by Xmultiplicator at
        /// the end (the rated current gives amperes), except selfProtectingCurrent, which is given
        /// in the result's unit. An empty list when the unit holds no curve data.
        /// </summary>
        private List<CurvePoint> GetCurve(bool upper, float Xmultiplicator, bool useSetValues, float setValueThermal, float setValueShortTime, float setValueInstantaneous, float setThermalTimeDelay, float setShortTimeTimeDelay, float setShortTimeI2tTimeDelay, bool useLongTimeFunction, bool useShortTimeFunction, bool useShortTimeI2tFunction, bool useInstantaneousFunction, float ambientTemperature, float selfProtectingCurrent, float selfProtectingTime, float selfProtectingCurrentTolerance, float selfProtectingTimeTolerance)
        {
            // The thermal setting is the set current Ir as a fraction of In; the ambient
            // correction applies to the long-time (thermal) part only.
            float thermalSetting = (useSetValues && setValueThermal > 0) ? setValueThermal : 1;
            float longTimeCurrent = thermalSetting * AmbientTemperatureCorrection(ambientTemperature);
            // The long-time part and the functions that pick up above it (held at their last
            // time up to the end of the band).
            List<CurvePoint> longTime = null;
            bool longTimeSloped = false;
            List<List<CurvePoint>> functions = new List<List<CurvePoint>>();

            if (TrippingClass.IsElectronic())
            {
                if (useLongTimeFunction && Lcurve && LProtection != null)
                {
                    longTime = LongTimePart(upper, longTimeCurrent, useSetValues ? setThermalTimeDelay : 0);
                    longTimeSloped = true;
                }
                if (useShortTimeFunction && Scurve && SProtection != null)
                {
                    // Multiples of In, or of the set current where IrnAdjusted (as
                    // ShortTimeCurrentFactor); an unadjustable value is the unit's own.
                    ILSIGRprotection s = SProtection;
                    float basis = s.IrnAdjusted ? thermalSetting : 1;
                    float pickup = (useSetValues && s.Iadjustment && setValueShortTime > 0) ? setValueShortTime : s.Ip1;
                    float delay = (useSetValues && s.Tadjustment && setShortTimeTimeDelay > 0) ? setShortTimeTimeDelay : s.Tp1;
                    float i2tDelay = (useSetValues && s.I2Tadjustment && setShortTimeI2tTimeDelay > 0) ? setShortTimeI2tTimeDelay : s.Tp3;
                    functions.Add(DefiniteTimePart(s, upper, basis, pickup, delay, useShortTimeI2tFunction && s.I2Tcurve, i2tDelay));
                    // Above the limit current Ip2 the delay is Tp2.
                    if (s.Ip2 > pickup && s.Tp2 > 0)
                    {
                        functions.Add(DefiniteTimePart(s, upper, basis, s.Ip2, s.Tp2, false, 0));
                    }
                }
                if (useInstantaneousFunction && Icurve && IProtection != null)
                {
                    // As InstantaneousCurrentFactor: multiples of In, or of the set current where
                    // IrnAdjusted.
                    ILSIGRprotection i = IProtection;
                    float pickup = (useSetValues && i.Iadjustment && setValueInstantaneous > 0) ? setValueInstantaneous : i.Ip1;
                    functions.Add(DefiniteTimePart(i, upper, i.IrnAdjusted ? thermalSetting : 1, pickup, i.Tp1, false, 0));
                }
                // An earth-fault release has only its G function, at the unit's own values.
                if (!Lcurve && !Scurve && !Icurve && Gcurve && GProtection != null)
                {
                    ILSIGRprotection g = GProtection;
                    functions.Add(DefiniteTimePart(g, upper, g.IrnAdjusted ? thermalSetting : 1, g.Ip1, g.Tp1, g.I2Tcurve, g.Tp3));
                }
            }
            else if (ThermalMagnetic != null)
            {
                IThermalMagneticTrippingUnit tm = ThermalMagnetic;
                // The stored thermal curve is in multiples of In, scaled by the set current.
                IProtectiveDeviceCurve stored = upper ? tm.UpperCurve : tm.LowerCurve;
                if (useLongTimeFunction && stored != null && stored.Curve != null)
                {
                    longTime = CurvePoints(stored.Curve, longTimeCurrent, 1);
                }
                if (useInstantaneousFunction && tm.I5 > 0)
                {
                    // The magnetic band runs from I4 (lower) to I5 (upper), both tripping within
                    // T5; a magnetic setting moves them relative to the top of its range (as
                    // InstantaneousCurrentFactorMin/Max).
                    float pickup = (upper || tm.I4 <= 0) ? tm.I5 : tm.I4;
                    if (useSetValues && tm.HasMagneticAdjustment && tm.MagneticAdjustment != null && tm.MagneticAdjustment.GetMaxValue() > 0 && setValueInstantaneous > 0)
                    {
                        pickup = pickup * setValueInstantaneous / tm.MagneticAdjustment.GetMaxValue();
                    }
                    if (tm.MagneticReleaseAdjustedByThermalSetting)
                    {
                        pickup = pickup * thermalSetting;
                    }
                    functions.Add(new List<CurvePoint> { new CurvePoint(pickup, GivenTime(tm.T5)) });
                }
            }

            if (longTime != null && longTime.Count == 0)
            {
                longTime = null;
            }
            if (longTime == null && functions.Count == 0)
            {
                return new List<CurvePoint>();
            }
            // An electronic long-time line goes on along its slope up to the highest pickup of
            // the other functions, and is held at that time beyond.
            float slopedTo = (longTimeSloped && functions.Count > 0) ? functions.Max(f => f[0].X) : 0;

            // The breaker's self-protecting release: above its current it opens within its time.
            if (selfProtectingCurrent > 0 && selfProtectingTime > 0 && Xmultiplicator > 0)
            {
                float sign = upper ? 1 : -1;
                functions.Add(new List<CurvePoint> { new CurvePoint(selfProtectingCurrent / Xmultiplicator * (1 + sign * selfProtectingCurrentTolerance / 100), selfProtectingTime * (1 + sign * selfProtectingTimeTolerance / 100)) });
            }

            float end = CurveEndMultiple;
            foreach (CurvePoint p in functions.SelectMany(f => f).Concat(longTime ?? new List<CurvePoint>()))
            {
                end = Math.Max(end, 10 * p.X);
            }
            if (longTime != null)
            {
                functions.Add(longTime);
                ExtendToEnd(longTime, longTimeSloped ? (slopedTo > 0 ? slopedTo : end) : 0, end);
            }
            foreach (List<CurvePoint> function in functions)
            {
                if (function != longTime)
                {
                    ExtendToEnd(function, 0, end);
                }
            }

            List<CurvePoint> curve = Fastest(functions);
            foreach (CurvePoint p in curve)
            {
                p.X = p.X * Xmultiplicator;
            }
            return curve;
        }

        /// <summary>
        /// The long-time (L) function: the upper line through (Ip1,Tp1)-(Ip2,Tp2), the lower one
        /// through (Ip3,Tp3)-(Ip4,Tp4), in multiples of the set current. A set delay moves both in
        /// time so that their mean at the adjustment's current (TimeAdjustmentAtI) equals it: the
        /// mean ThermalTimeDelayDefault is taken from.
        /// </summary>
        private List<CurvePoint> LongTimePart(bool upper, float setCurrent, float setDelay)
        {
            ILSIGRprotection l = LProtection;
            float timeFactor = 1;
            if (setDelay > 0 && l.Tadjustment && l.TAdjustment != null && l.TAdjustment.TimeAdjustmentAtI > 0)
            {
                double at = l.TAdjustment.TimeAdjustmentAtI;
                double mean = (LineTime(l.Ip1, l.Tp1, l.Ip2, l.Tp2, at) + LineTime(l.Ip3, l.Tp3, l.Ip4, l.Tp4, at)) / 2;
                if (mean > 0)
                {
                    timeFactor = (float)(setDelay / mean);
                }
            }
            List<CurvePoint> line = upper
                ? new List<CurvePoint> { new CurvePoint(l.Ip1, l.Tp1), new CurvePoint(l.Ip2, l.Tp2) }
                : new List<CurvePoint> { new CurvePoint(l.Ip3, l.Tp3), new CurvePoint(l.Ip4, l.Tp4) };
            return CurvePoints(line, setCurrent, timeFactor);
        }

        /// <summary>
        /// A definite-time function (S, I, or G): from the pickup on, the delay. With I²t the time
        /// first follows the I²t line through (Ip3, i2tDelay), with the slope of (Ip3,Tp3)-(Ip4,Tp4)
        /// or else constant I²t, down to the delay. Currents are multiples of basis (in In). The
        /// tolerances (percent) widen the band: the upper side always, the lower one where they
        /// are ± (TolerancePM, ToleranceTimePM), as ShortTimeCurrentFactorMin/Max.
        /// </summary>
        private static List<CurvePoint> DefiniteTimePart(ILSIGRprotection p, bool upper, float basis, float pickup, float delay, bool i2t, float i2tDelay)
        {
            float currentFactor = upper ? 1 + p.Tolerance1 / 100 : (p.TolerancePM ? 1 - p.Tolerance1 / 100 : 1);
            float timeFactor = upper ? 1 + p.ToleranceTime1 / 100 : (p.ToleranceTimePM ? 1 - p.ToleranceTime1 / 100 : 1);
            double x = pickup * basis;
            double t = GivenTime(delay);
            List<CurvePoint> part = new List<CurvePoint>();
            if (i2t && p.Ip3 > 0 && i2tDelay > 0)
            {
                double slope = (p.Ip4 > p.Ip3 && p.Tp3 > p.Tp4 && p.Tp4 > 0) ? Math.Log(p.Tp4 / p.Tp3) / Math.Log(p.Ip4 / p.Ip3) : -2;
                double reference = p.Ip3 * basis;
                double atPickup = i2tDelay * Math.Pow(x / reference, slope);
                if (atPickup > t)
                {
                    part.Add(new CurvePoint((float)(x * currentFactor), (float)(atPickup * timeFactor)));
                    x = reference * Math.Pow(t / i2tDelay, 1 / slope);
                }
            }
            part.Add(new CurvePoint((float)(x * currentFactor), (float)(t * timeFactor)));
            return part;
        }

        private static float GivenTime(float time)
        {
            return time > 0 ? time : InstantaneousTime;
        }

        /// <summary>
        /// The points with currents times currentFactor and times times timeFactor, up to the first
        /// one without a positive current and time (where a stored curve ends).
        /// </summary>
        private static List<CurvePoint> CurvePoints(List<CurvePoint> points, float currentFactor, float timeFactor)
        {
            return points.TakeWhile(p => p.X > 0 && p.Y > 0)
                .Select(p => new CurvePoint(p.X * currentFactor, p.Y * timeFactor)).ToList();
        }

        /// <summary>
        /// The time at current x on the log-log line through (x1,t1) and (x2,t2).
        /// </summary>
        private static double LineTime(double x1, double t1, double x2, double t2, double x)
        {
            if (x1 <= 0 || x2 <= 0 || t1 <= 0 || t2 <= 0 || x1 == x2)
            {
                return t1;
            }
            return t1 * Math.Pow(x / x1, Math.Log(t2 / t1) / Math.Log(x2 / x1));
        }

        /// <summary>
        /// Carries a function on to the current end: along the slope of its last two points up to
        /// slopedTo (never under MinimumTime), then at the time reached.
        /// </summary>
        private static void ExtendToEnd(List<CurvePoint> function, float slopedTo, float end)
        {
            CurvePoint last = function[function.Count - 1];
            if (function.Count >= 2 && slopedTo > last.X)
            {
                CurvePoint before = function[function.Count - 2];
                if (before.X < last.X && before.Y > last.Y)
                {
                    double time = LineTime(before.X, before.Y, last.X, last.Y, slopedTo);
                    double x = slopedTo;
                    if (time < MinimumTime)
                    {
                        x = last.X * Math.Pow(MinimumTime / last.Y, Math.Log(last.X / before.X) / Math.Log(last.Y / before.Y));
                        time = MinimumTime;
                    }
                    last = new CurvePoint((float)x, (float)time);
                    function.Add(last);
                }
            }
            if (last.X < end)
            {
                function.Add(new CurvePoint(end, last.Y));
            }
        }

        /// <summary>
        /// The fastest of the functions at every current, as one curve. Each function trips from
        /// its first point on and runs straight on log-log axes between its points; where the
        /// fastest one falls below the time reached so far, two points at the same current give
        /// the step.
        /// </summary>
        private static List<CurvePoint> Fastest(List<List<CurvePoint>> functions)
        {
            List<float> currents = functions.SelectMany(f => f).Select(p => p.X).Distinct().OrderBy(x => x).ToList();
            List<CurvePoint> curve = new List<CurvePoint>();
            for (int n = 0; n < currents.Count; n++)
            {
                double x = currents[n];
                if (n > 0)
                {
                    // Between two breakpoints every function is straight, so where the fastest
                    // one changes the two cross once.
                    double x0 = currents[n - 1];
                    double a0, a1, b0, b1;
                    int a = FastestAt(functions, x0, false, out a0);
                    int b = FastestAt(functions, x, true, out b1);
                    if (a >= 0 && b >= 0 && a != b)
                    {
                        a1 = TimeAt(functions[a], x, true);
                        b0 = TimeAt(functions[b], x0, false);
                        double d0 = Math.Log(a0 / b0);
                        double d1 = Math.Log(a1 / b1);
                        if (d0 < 0 && d1 > 0)
                        {
                            double share = d0 / (d0 - d1);
                            AddPoint(curve, x0 * Math.Pow(x / x0, share), a0 * Math.Pow(a1 / a0, share));
                        }
                    }
                }
                double below, atOrAbove;
                FastestAt(functions, x, true, out below);
                FastestAt(functions, x, false, out atOrAbove);
                if (!double.IsInfinity(below) && below > atOrAbove * 1.0001)
                {
                    AddPoint(curve, x, below);
                }
                AddPoint(curve, x, atOrAbove);
            }
            return curve;
        }

        private static void AddPoint(List<CurvePoint> curve, double x, double time)
        {
            CurvePoint last = curve.Count > 0 ? curve[curve.Count - 1] : null;
            if (last == null || last.X != (float)x || last.Y != (float)time)
            {
                curve.Add(new CurvePoint((float)x, (float)time));
            }
        }

        /// <summary>
        /// The index of the fastest function just below current x (fromBelow) or at x, and its
        /// time; -1 and infinity when none has picked up.
        /// </summary>
        private static int FastestAt(List<List<CurvePoint>> functions, double x, bool fromBelow, out double time)
        {
            int fastest = -1;
            time = double.PositiveInfinity;
            for (int f = 0; f < functions.Count; f++)
            {
                double t = TimeAt(functions[f], x, fromBelow);
                if (t < time)
                {
                    time = t;
                    fastest = f;
                }
            }
            return fastest;
        }

        /// <summary>
        /// A function's time just below current x (fromBelow) or at x, on log-log axes;
        /// infinity before it picks up. At a vertical step of a stored curve the time below is
        /// the step's top and the time at it its foot.
        /// </summary>
        private static double TimeAt(List<CurvePoint> function, double x, bool fromBelow)
        {
            int j;
            CurvePoint a, b;
            if (fromBelow)
            {
                j = function.FindIndex(p => p.X >= x);
                if (j <= 0)
                {
                    return double.PositiveInfinity;
                }
                a = function[j - 1];
                b = function[j];
            }
            else
            {
                j = function.FindLastIndex(p => p.X <= x);
                if (j < 0)
                {
                    return double.PositiveInfinity;
                }
                if (j == function.Count - 1)
                {
                    return function[j].Y;
                }
                a = function[j];
                b = function[j + 1];
            }
            if (x == a.X)
            {
                return a.Y;
            }
            if (x == b.X)
            {
                return b.Y;
            }
            return LineTime(a.X, a.Y, b.X, b.Y, x);
        }

        #endregion

        /// <summary>
        /// Removes the adjustments with no setting range from every function; true when any was
        /// removed.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            bool isModified = false;
            foreach (ILSIGRprotection protection in new[] { LProtection, SProtection, IProtection, GProtection })
            {
                if (protection != null && protection.CorrectExistanceOfAdjustments())
                {
                    isModified = true;
                }
            }
            if (ThermalMagnetic != null && ThermalMagnetic.CorrectExistanceOfAdjustments())
            {
                isModified = true;
            }
            return isModified;
        }
    }
}
