/*
 * Holds either an IfcBoolean or an IfcRotationalStiffnessMeasure in _IfcObj of the
 * RalriRexDefinedSelect base. Implicit operators wrap a value of either kind through the
 * RalriRexRoot constructor. Explicit operators give it back after an is test, or return null when
 * the other kind is stored.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcRotationalStiffnessSelect 
    /// </summary>
    public class IfcRotationalStiffnessSelect: RalriRexDefinedSelect
    {
        public IfcRotationalStiffnessSelect() {}

        public IfcRotationalStiffnessSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcBoolean");
            AddToListOfSelectTypeNames("IfcRotationalStiffnessMeasure");
        }

        public static implicit operator IfcRotationalStiffnessSelect(IfcBoolean ifcObj) { return new IfcRotationalStiffnessSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcBoolean(IfcRotationalStiffnessSelect input) { return input._IfcObj is IfcBoolean ? (IfcBoolean)input._IfcObj : null; }  

        /// <summary>
        /// Wrapping a null measure yields a select whose _IfcObj is null, so both explicit casts
        /// then return null.
        /// </summary>
        public static implicit operator IfcRotationalStiffnessSelect(IfcRotationalStiffnessMeasure ifcObj) { return new IfcRotationalStiffnessSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcRotationalStiffnessMeasure(IfcRotationalStiffnessSelect input) { return input._IfcObj is IfcRotationalStiffnessMeasure ? (IfcRotationalStiffnessMeasure)input._IfcObj : null; }  

    }
}
