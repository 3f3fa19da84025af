/*
 * Wraps any of five solid-like operand kinds in one select value for use as a Boolean operand.
 * Each kind converts in implicitly through the root-taking constructor, and each explicit cast
 * unwraps with as, returning null when the held object is not of that type.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcBooleanOperand : RalriRexDefinedSelect
    {
        public IfcBooleanOperand()
        {
        }

        public IfcBooleanOperand(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        /// <summary>
        /// Lists the five member type names in the same order as the conversion pairs below.
        /// </summary>
        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcBooleanResult");
            AddToListOfSelectTypeNames("IfcCsgPrimitive3D");
            AddToListOfSelectTypeNames("IfcHalfSpaceSolid");
            AddToListOfSelectTypeNames("IfcSolidModel");
            AddToListOfSelectTypeNames("IfcTessellatedFaceSet");
        }

        public static implicit operator IfcBooleanOperand(IfcBooleanResult ifcObj) => new IfcBooleanOperand(ifcObj);
        public static explicit operator IfcBooleanResult(IfcBooleanOperand input) => input._IfcObj as IfcBooleanResult;

        public static implicit operator IfcBooleanOperand(IfcCsgPrimitive3D ifcObj) => new IfcBooleanOperand(ifcObj);
        public static explicit operator IfcCsgPrimitive3D(IfcBooleanOperand input) => input._IfcObj as IfcCsgPrimitive3D;

        public static implicit operator IfcBooleanOperand(IfcHalfSpaceSolid ifcObj) => new IfcBooleanOperand(ifcObj);
        public static explicit operator IfcHalfSpaceSolid(IfcBooleanOperand input) => input._IfcObj as IfcHalfSpaceSolid;

        public static implicit operator IfcBooleanOperand(IfcSolidModel ifcObj) => new IfcBooleanOperand(ifcObj);
        /// <summary>
        /// Because as accepts derived types, this cast also succeeds for any held object whose
        /// runtime type derives from IfcSolidModel.
        /// </summary>
        public static explicit operator IfcSolidModel(IfcBooleanOperand input) => input._IfcObj as IfcSolidModel;

        public static implicit operator IfcBooleanOperand(IfcTessellatedFaceSet ifcObj) => new IfcBooleanOperand(ifcObj);
        public static explicit operator IfcTessellatedFaceSet(IfcBooleanOperand input) => input._IfcObj as IfcTessellatedFaceSet;
    }
}
