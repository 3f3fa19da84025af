using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Stands in for a tripping curve; properties and CopyData pass through to Entity, which loads
    /// on first use.
    /// </summary>
    public class ProtectiveDeviceCurve_Lazy : LazyWithId_Base<ProtectiveDeviceCurve, IProtectiveDeviceCurve>, IProtectiveDeviceCurve
    {
        public ProtectiveDeviceCurve_Lazy(IProtectiveDeviceCurve entity) : base(entity) { }
        public ProtectiveDeviceCurve_Lazy(int id, System.Func<int, IProtectiveDeviceCurve> getEntity) : base(id, getEntity) { }

        public int BreakerUnitID { get { return Entity.BreakerUnitID; } set { Entity.BreakerUnitID = value; } }

        public int TrippingUnitID { get { return Entity.TrippingUnitID; } set { Entity.TrippingUnitID = value; } }

        public CurveTypeEnum CurveType { get { return Entity.CurveType; } set { Entity.CurveType = value; } }

        public float RatedInProtection { get { return Entity.RatedInProtection; } set { Entity.RatedInProtection = value; } }

        public float Uoperational { get { return Entity.Uoperational; } set { Entity.Uoperational = value; } }

        public List<CurvePoint> Curve { get { return Entity.Curve; } set { Entity.Curve = value; } }

        public List<CurvePoint> MeltingCurve { get { return Entity.MeltingCurve; } set { Entity.MeltingCurve = value; } }

        public void CopyData(IProtectiveDeviceCurve from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// The clone shares its Entity reference with this wrapper, so the two curve lists are
        /// rebuilt on that same shared record rather than on a separate one. The old lists are
        /// read before they are replaced, since replacing them on the shared record replaces
        /// them for this wrapper too.
        /// </summary>
        public IProtectiveDeviceCurve CopyShallow()
        {
            var ppdc = (ProtectiveDeviceCurve_Lazy)MemberwiseClone();
            var curve = Entity.Curve;
            var meltingCurve = Entity.MeltingCurve;
            // Each point is copied into a new CurvePoint, so the new list holds none of the old
            // point objects.
            ppdc.Entity.Curve = new List<CurvePoint>();
            foreach (var v in curve)
                ppdc.Entity.Curve.Add(new CurvePoint(v.X, v.Y));
            ppdc.Entity.MeltingCurve = new List<CurvePoint>();
            foreach (var v in meltingCurve)
                ppdc.Entity.MeltingCurve.Add(new CurvePoint(v.X, v.Y));
            return ppdc;
        }

        public IProtectiveDeviceCurve CopyDeep()
        {
            // Gives the same result as CopyShallow, since that already copies every curve point.
            return CopyShallow();
        }
    }
}
