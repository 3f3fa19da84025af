/*
 * Wraps either an IfcBoolean or an IfcWarpingMomentMeasure in a select object. Implicit operators
 * store the given object in the inherited _IfcObj, and explicit operators unwrap it, returning
 * null when it holds the other type. FillListOfSelectTypeNames gives the base class the two
 * accepted type names.
 */
namespace RalriRex.IfcEntities
{
    public class IfcWarpingStiffnessSelect : RalriRexDefinedSelect
    {
        public IfcWarpingStiffnessSelect() { }

        public IfcWarpingStiffnessSelect(RalriRexRoot ifcObj)
        {
            // The constructor takes any RalriRexRoot, so only code using the implicit operators is
            // limited to the two listed types.
            this._IfcObj = ifcObj;         
        }

        internal override void FillListOfSelectTypeNames()
        {
            this.AddToListOfSelectTypeNames("IfcBoolean");
            this.AddToListOfSelectTypeNames("IfcWarpingMomentMeasure");
        }
        
        // implicit Conversions:
        public static implicit operator IfcWarpingStiffnessSelect(IfcBoolean ifcObj)
        {
            return new IfcWarpingStiffnessSelect(ifcObj);
        }
        public static explicit operator IfcBoolean(IfcWarpingStiffnessSelect input)
        {
            // The is-check chooses the branch, e.g. a wrapped IfcWarpingMomentMeasure gives null
            // here instead of an InvalidCastException.
            if (input._IfcObj is IfcBoolean) { return (IfcBoolean)input._IfcObj; }
            else { return null; }
        }

        public static implicit operator IfcWarpingStiffnessSelect(IfcWarpingMomentMeasure ifcObj)
        {
            return new IfcWarpingStiffnessSelect(ifcObj);
        }
        public static explicit operator IfcWarpingMomentMeasure(IfcWarpingStiffnessSelect input)
        {
            // Dereferences input directly, so casting a null select throws rather than returning
            // null.
            if (input._IfcObj is IfcWarpingMomentMeasure) { return (IfcWarpingMomentMeasure)input._IfcObj; }
            else { return null; }
        }

    }
}
