/*
 * Wraps one value that is either an IfcBoolean or an IfcModulusOfRotationalSubgradeReactionMeasure
 * in a RalriRexDefinedSelect. An implicit conversion from either kind stores the object in
 * _IfcObj. An explicit conversion back tests the stored object's run-time type and yields null on
 * a mismatch. FillListOfSelectTypeNames registers the two kind names as strings with the base
 * type.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcModulusOfRotationalSubgradeReactionSelect 
    /// </summary>
    public class IfcModulusOfRotationalSubgradeReactionSelect: RalriRexDefinedSelect
    {
        public IfcModulusOfRotationalSubgradeReactionSelect() {}

        public IfcModulusOfRotationalSubgradeReactionSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcBoolean");
            AddToListOfSelectTypeNames("IfcModulusOfRotationalSubgradeReactionMeasure");
        }

        public static implicit operator IfcModulusOfRotationalSubgradeReactionSelect(IfcBoolean ifcObj) { return new IfcModulusOfRotationalSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// A select built from a measure casts to IfcBoolean as null rather than throwing. A null
        /// select is not checked, so reading input._IfcObj throws NullReferenceException.
        /// </summary>
        public static explicit operator IfcBoolean(IfcModulusOfRotationalSubgradeReactionSelect input) { return input._IfcObj is IfcBoolean ? (IfcBoolean)input._IfcObj : null; }  

        public static implicit operator IfcModulusOfRotationalSubgradeReactionSelect(IfcModulusOfRotationalSubgradeReactionMeasure ifcObj) { return new IfcModulusOfRotationalSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcModulusOfRotationalSubgradeReactionMeasure(IfcModulusOfRotationalSubgradeReactionSelect input) { return input._IfcObj is IfcModulusOfRotationalSubgradeReactionMeasure ? (IfcModulusOfRotationalSubgradeReactionMeasure)input._IfcObj : null; }  

    }
}
