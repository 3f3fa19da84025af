using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class ProtectiveDeviceCurve : AEntityWithId, IProtectiveDeviceCurve
    {
        public ProtectiveDeviceCurve()
        {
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

        public IProtectiveDeviceCurve CopyShallow()
        {
            return (IProtectiveDeviceCurve)MemberwiseClone();
        }

        public IProtectiveDeviceCurve CopyDeep()
        {
            throw new NotImplementedException(); // TODO
        }

        public void CopyData(IProtectiveDeviceCurve from)
        {
            ID = from.ID;
            BreakerUnitID = from.BreakerUnitID;
            TrippingUnitID = from.TrippingUnitID;
            CurveType = from.CurveType;
            RatedInProtection = from.RatedInProtection;
            Uoperational = from.Uoperational;
            Curve = from.Curve;
            MeltingCurve = from.MeltingCurve;
        }
    }
}
