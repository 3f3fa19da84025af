/*
 * Wraps either a coordinate reference system or a geometric representation context in one select
 * value. Either converts in implicitly; explicit casts unwrap with as and yield null on a
 * mismatch.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCoordinateReferenceSystemSelect : RalriRexDefinedSelect
    {
        public IfcCoordinateReferenceSystemSelect()
        {
        }

        /// <summary>
        /// Accepts any root object; nothing here limits it to the two registered type names, so a
        /// cast out may return null for both kinds.
        /// </summary>
        public IfcCoordinateReferenceSystemSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcCoordinateReferenceSystem");
            AddToListOfSelectTypeNames("IfcGeometricRepresentationContext");
        }

        public static implicit operator IfcCoordinateReferenceSystemSelect(IfcCoordinateReferenceSystem ifcObj) => new IfcCoordinateReferenceSystemSelect(ifcObj);
        public static explicit operator IfcCoordinateReferenceSystem(IfcCoordinateReferenceSystemSelect input) => input._IfcObj as IfcCoordinateReferenceSystem;

        public static implicit operator IfcCoordinateReferenceSystemSelect(IfcGeometricRepresentationContext ifcObj) => new IfcCoordinateReferenceSystemSelect(ifcObj);
        public static explicit operator IfcGeometricRepresentationContext(IfcCoordinateReferenceSystemSelect input) => input._IfcObj as IfcGeometricRepresentationContext;
    }
}
