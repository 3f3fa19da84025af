/*
 * Models the curves a graph panel draws. An abstract base holds display colours, a dot flag, a
 * type and a name. FilledCurve adds upper and lower point lists, conductor values and two colour
 * lists. SingleCurve adds one point list. The point-list setters filter the list they are given in
 * place, and the copy methods give the clone its own new point and colour lists, so editing the
 * copy leaves the source unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using FebUtil.Entities;

namespace FebGui.Graphs
{
    public abstract class Curve
    {
        public Color CurveColor { get; set; }

        public Color DotColor { get; set; }

        public Color ActiveDotColor { get; set; }

        public bool ShowDots { get; set; }

        public CurveType Type { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Defaults shared by both subclasses: dots hidden, a sea-green line, blue dots and a
        /// yellow active dot.
        /// </summary>
        public Curve()
        {
            ShowDots = false;
            CurveColor = Color.SeaGreen;
            DotColor = Color.Blue;
            ActiveDotColor = Color.Yellow;
        }

        /// <summary>
        /// Both subclasses return a clone whose lists are rebuilt rather than shared, despite the
        /// method name.
        /// </summary>
        public abstract Curve CopyShallow();
        public abstract Curve CopyDeep();
    }

    public class FilledCurve : Curve
    {
        private List<CurvePoint> _UpperCurve;

        /// <summary>
        /// The setter removes every point whose X or Y is zero or negative from the caller's own
        /// list before storing it. For example, (1,2), (0,5), (3,-1) becomes just (1,2).
        /// </summary>
        public List<CurvePoint> UpperCurve
        {
            get
            {
                return _UpperCurve;
            }
            set
            {
                if (value != null)
                {
                    // The loop walks backwards so that RemoveAt does not shift an element that has
                    // not been checked yet into the current index.
                    for (int i = value.Count - 1; i >= 0; i--)
                    {
                        if (value[i].X <= 0 || value[i].Y <= 0)
                            value.RemoveAt(i);
                    }
                }
                // A null list is stored as it is. Only non-null lists are filtered.
                _UpperCurve = value;
            }
        }

        private List<CurvePoint> _LowerCurve;

        public List<CurvePoint> LowerCurve
        {
            get
            {
                return _LowerCurve;
            }
            set
            {
                if (value != null)
                {
                    for (int i = value.Count - 1; i >= 0; i--)
                    {
                        if (value[i].X <= 0 || value[i].Y <= 0)
                            value.RemoveAt(i);
                    }
                }
                _LowerCurve = value;
            }
        }


        public int ActiveUpperDotIndex{ get; set; }
        public int ActiveLowerDotIndex { get; set; }
        public float PEConductor{get; set;}
        public float LineConductor { get; set; }
        public float RatedIn { get; set; }
        public List<Color> LineConductorColors { get; set; }
        public List<Color> PEConductorColors { get; set; }
        public float TimeEffectConductorCurve { get; set; }

        public FilledCurve() : base()
        {
            // Both active indices start at -1, which is outside any valid list index.
            ActiveLowerDotIndex = ActiveUpperDotIndex = -1;
            // This is log10(5), about 0.699.
            TimeEffectConductorCurve = (float)Math.Log10(5);
            LineConductorColors = new List<Color>(){ Color.Black, Color.SandyBrown, Color.Blue, Color.LightGray};
            PEConductorColors = new List<Color>(){ Color.Green, Color.Yellow};
        }
        
        public override Curve CopyShallow()
        {
            // MemberwiseClone copies the scalar properties and colours. The four list references
            // it copies are then replaced below, so the clone shares no list with the source.
            FilledCurve copyingCurve = (FilledCurve)this.MemberwiseClone();
            copyingCurve.UpperCurve = new List<CurvePoint>();
            foreach (CurvePoint point in this.UpperCurve)
            {
                copyingCurve.UpperCurve.Add(new CurvePoint(point.X, point.Y));
            }
            copyingCurve.LowerCurve = new List<CurvePoint>();
            foreach (CurvePoint point in this.LowerCurve)
            {
                copyingCurve.LowerCurve.Add(new CurvePoint(point.X, point.Y));
            }
            copyingCurve.LineConductorColors = new List<Color>();
            foreach (Color x in this.LineConductorColors)
            {
                copyingCurve.LineConductorColors.Add(x);
            }
            copyingCurve.PEConductorColors = new List<Color>();
            foreach (Color x in this.PEConductorColors)
            {
                copyingCurve.PEConductorColors.Add(x);
            }
            return copyingCurve;
        }

        public override Curve CopyDeep()
        {
            // Returns the same result as CopyShallow, because that copy already rebuilds every
            // list.
            return CopyShallow();
        }
    }

    public class SingleCurve : Curve
    {

        private List<CurvePoint> _Curve;

        public List<CurvePoint> Curve
        {
            get
            {
                return _Curve;
            }
            // Filters like FilledCurve's setters, removing points with X or Y at or below zero
            // from the caller's list. Here there is no null check before value.Count is read.
            set
            {
                for (int i = value.Count - 1; i >= 0; i--)
                {
                    if (value[i].X <= 0 || value[i].Y <= 0)
                        value.RemoveAt(i);
                }
                _Curve = value;
            }
        }
        public int ActiveDotIndex { get; set; }
        public SingleCurve() : base()
        {
            ActiveDotIndex = -1;
        }

        public override Curve CopyShallow()
        {
            SingleCurve copyingCurve = (SingleCurve)this.MemberwiseClone();
            copyingCurve.Curve = new List<CurvePoint>();
            foreach (CurvePoint point in this.Curve)
            {
                copyingCurve.Curve.Add(new CurvePoint(point.X, point.Y));
            }
            return copyingCurve;
        }

        public override Curve CopyDeep()
        {
            return CopyShallow();
        }
    }
}
