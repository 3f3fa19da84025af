/*
 * Wraps either an IfcDirection or an IfcVector in a select object. Implicit operators place the
 * given object in the inherited _IfcObj, and explicit operators take it back out, returning null
 * when the held object is of the other type. FillListOfSelectTypeNames gives the base class the
 * names of the two accepted member types.
 */
namespace RalriRex.IfcEntities
{
    public class IfcVectorOrDirection : RalriRexDefinedSelect
    {
        public IfcVectorOrDirection() { }

        public IfcVectorOrDirection(RalriRexRoot ifcObj)
        {
            // Accepts any RalriRexRoot; only the implicit operators limit input to the two member
            // types.
            this._IfcObj = ifcObj;           
        }

        internal override void FillListOfSelectTypeNames()
        {
            this.AddToListOfSelectTypeNames("IfcDirection");
            this.AddToListOfSelectTypeNames("IfcVector");
        }

        // implicit Conversions:
        public static implicit operator IfcVectorOrDirection(IfcDirection ifcObj)
        {
            return new IfcVectorOrDirection(ifcObj);
        }
        public static explicit operator IfcDirection(IfcVectorOrDirection input)
        {
            // A null wrapper throws here; a wrapper holding an IfcVector yields null rather than
            // an exception.
            if (input._IfcObj is IfcDirection) { return (IfcDirection)input._IfcObj; }
            else { return null; }
        }

        // implicit Conversions:
        public static implicit operator IfcVectorOrDirection(IfcVector ifcObj)
        {
            return new IfcVectorOrDirection(ifcObj);
        }
        public static explicit operator IfcVector(IfcVectorOrDirection input)
        {
            // Returns null when the select holds an IfcDirection or nothing, so callers must check
            // the result.
            if (input._IfcObj is IfcVector) { return (IfcVector)input._IfcObj; }
            else { return null; }
        }   

    }
}
