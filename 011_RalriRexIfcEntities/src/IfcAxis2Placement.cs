/*
 * Wraps a 2D or 3D axis placement in one select value: either kind converts in implicitly, and an
 * explicit cast gets the concrete kind back.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcAxis2Placement : RalriRexDefinedSelect
    {
        public IfcAxis2Placement()
        {
        }

        public IfcAxis2Placement(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcAxis2Placement2D");
            AddToListOfSelectTypeNames("IfcAxis2Placement3D");
        }

        public static implicit operator IfcAxis2Placement(IfcAxis2Placement2D ifcObj) => new IfcAxis2Placement(ifcObj);
        /// <summary>
        /// Yields null rather than throwing when the wrapped object is the other kind, so check the
        /// result.
        /// </summary>
        public static explicit operator IfcAxis2Placement2D(IfcAxis2Placement input) => input._IfcObj as IfcAxis2Placement2D;

        public static implicit operator IfcAxis2Placement(IfcAxis2Placement3D ifcObj) => new IfcAxis2Placement(ifcObj);
        public static explicit operator IfcAxis2Placement3D(IfcAxis2Placement input) => input._IfcObj as IfcAxis2Placement3D;
    }
}
