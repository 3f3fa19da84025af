/*
 * Holds a bending parameter as either a length measure or a plane angle measure, with implicit
 * conversions in and explicit casts out.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcBendingParameterSelect : RalriRexDefinedSelect
    {
        public IfcBendingParameterSelect()
        {
        }

        public IfcBendingParameterSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcLengthMeasure");
            AddToListOfSelectTypeNames("IfcPlaneAngleMeasure");
        }

        /// <summary>
        /// Each implicit conversion builds a new wrapper around the given measure.
        /// </summary>
        public static implicit operator IfcBendingParameterSelect(IfcLengthMeasure ifcObj) => new IfcBendingParameterSelect(ifcObj);
        /// <summary>
        /// Uses as, so casting a wrapper that holds an angle to a length gives null.
        /// </summary>
        public static explicit operator IfcLengthMeasure(IfcBendingParameterSelect input) => input._IfcObj as IfcLengthMeasure;

        public static implicit operator IfcBendingParameterSelect(IfcPlaneAngleMeasure ifcObj) => new IfcBendingParameterSelect(ifcObj);
        public static explicit operator IfcPlaneAngleMeasure(IfcBendingParameterSelect input) => input._IfcObj as IfcPlaneAngleMeasure;
    }
}
