/*
 * Holds a device's curve and melting curve as CurvePoint lists, keyed by breaker and tripping unit
 * IDs, curve type, rated value and operating voltage. CopyShallow, CopyDeep and CopyData all go
 * through CopyPoints, so no copy shares a list or a point with its source.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class ProtectiveDeviceCurve : AEntityWithId, IProtectiveDeviceCurve
    {
        public ProtectiveDeviceCurve()
        {
            // Both lists start empty, so points can be added at once. They can still be set to
            // null, and CopyPoints passes null on unchanged.
            Curve = new List<CurvePoint>();
            MeltingCurve = new List<CurvePoint>();
        }

        public int BreakerUnitID { get; set; }
        public int TrippingUnitID { get; set; }
        public CurveTypeEnum CurveType { get; set; }
        public float RatedInProtection { get; set; }
        public float Uoperational { get; set; }
        public List<CurvePoint> Curve { get; set; }
        public List<CurvePoint> MeltingCurve { get; set; }

        /// <summary>
        /// A copy with its own point lists (new CurvePoint objects), as the wrappers make it.
        /// </summary>
        public IProtectiveDeviceCurve CopyShallow()
        {
            // MemberwiseClone copies every field, inherited ID included, before the two lists are
            // replaced with fresh copies.
            ProtectiveDeviceCurve copy = (ProtectiveDeviceCurve)MemberwiseClone();
            copy.Curve = CopyPoints(Curve);
            copy.MeltingCurve = CopyPoints(MeltingCurve);
            return copy;
        }

        public IProtectiveDeviceCurve CopyDeep()
        {
            // CopyShallow already copies every curve point.
            return CopyShallow();
        }

        private static List<CurvePoint> CopyPoints(List<CurvePoint> points)
        {
            // A null list stays null rather than becoming empty, so a copy keeps that distinction.
            // Only X and Y are carried into each new point.
            if (points == null)
            {
                return null;
            }
            List<CurvePoint> copy = new List<CurvePoint>(points.Count);
            foreach (CurvePoint p in points)
            {
                copy.Add(new CurvePoint(p.X, p.Y));
            }
            return copy;
        }

        public void CopyData(IProtectiveDeviceCurve from)
        {
            // ID is copied too, so the target takes the source's identity.
            ID = from.ID;
            BreakerUnitID = from.BreakerUnitID;
            TrippingUnitID = from.TrippingUnitID;
            CurveType = from.CurveType;
            RatedInProtection = from.RatedInProtection;
            Uoperational = from.Uoperational;
            Curve = CopyPoints(from.Curve);
            MeltingCurve = CopyPoints(from.MeltingCurve);
        }
    }
}
