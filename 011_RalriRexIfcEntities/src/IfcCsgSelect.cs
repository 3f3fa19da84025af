/*
 * Wraps either a Boolean result or a 3D CSG primitive in one select value, with implicit
 * conversions in and explicit casts out.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCsgSelect : RalriRexDefinedSelect
    {
        public IfcCsgSelect()
        {
        }

        public IfcCsgSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        /// <summary>
        /// Registers two of the names that IfcBooleanOperand also lists.
        /// </summary>
        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcBooleanResult");
            AddToListOfSelectTypeNames("IfcCsgPrimitive3D");
        }

        public static implicit operator IfcCsgSelect(IfcBooleanResult ifcObj) => new IfcCsgSelect(ifcObj);
        /// <summary>
        /// Gives null when the wrapper holds a primitive rather than a Boolean result.
        /// </summary>
        public static explicit operator IfcBooleanResult(IfcCsgSelect input) => input._IfcObj as IfcBooleanResult;

        public static implicit operator IfcCsgSelect(IfcCsgPrimitive3D ifcObj) => new IfcCsgSelect(ifcObj);
        public static explicit operator IfcCsgPrimitive3D(IfcCsgSelect input) => input._IfcObj as IfcCsgPrimitive3D;
    }
}
