using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for ProtectiveDeviceCurve.
    /// </summary>
    //===============================================================
    public interface IProtectiveDeviceCurve : IEntityWithId
    {
        int BreakerUnitID { get; set; }

        int TrippingUnitID { get; set; }

        CurveTypeEnum CurveType { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Should be set to zero if not LSIGR.
        /// </summary>
        //-----------------------------------------------------------
        float RatedInProtection { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Should be set to zero if LSIGR.
        /// </summary>
        //-----------------------------------------------------------
        float Uoperational { set; get; }

        List<CurvePoint> Curve { set; get; }

        /// <summary>
        /// Melting curve, kept apart from the trip Curve.
        /// </summary>
        List<CurvePoint> MeltingCurve { set; get; }

        //-----------------------------------------------------------
        /// <summary>
        /// Returns an object with *only* Curve data.
        /// </summary>
        //-----------------------------------------------------------
        IProtectiveDeviceCurve CopyShallow();

        /// <summary>
        /// Copies all data, where CopyShallow copies the Curve data only.
        /// </summary>
        IProtectiveDeviceCurve CopyDeep();

        void CopyData(IProtectiveDeviceCurve from);
    }
}
