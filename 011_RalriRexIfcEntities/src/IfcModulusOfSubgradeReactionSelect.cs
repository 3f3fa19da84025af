/*
 * Holds either an IfcBoolean or an IfcModulusOfSubgradeReactionMeasure behind the
 * RalriRexDefinedSelect base, with the object kept in _IfcObj. Values enter through the implicit
 * conversions or the RalriRexRoot constructor. They leave through explicit conversions that return
 * null unless the stored object is of the requested type.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcModulusOfSubgradeReactionSelect 
    /// </summary>
    public class IfcModulusOfSubgradeReactionSelect: RalriRexDefinedSelect
    {
        public IfcModulusOfSubgradeReactionSelect() {}

        public IfcModulusOfSubgradeReactionSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        /// <summary>
        /// The two names are plain strings, so the compiler does not tie them to the conversion
        /// operators below; renaming a kind means editing both places.
        /// </summary>
        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcBoolean");
            AddToListOfSelectTypeNames("IfcModulusOfSubgradeReactionMeasure");
        }

        public static implicit operator IfcModulusOfSubgradeReactionSelect(IfcBoolean ifcObj) { return new IfcModulusOfSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcBoolean(IfcModulusOfSubgradeReactionSelect input) { return input._IfcObj is IfcBoolean ? (IfcBoolean)input._IfcObj : null; }  

        public static implicit operator IfcModulusOfSubgradeReactionSelect(IfcModulusOfSubgradeReactionMeasure ifcObj) { return new IfcModulusOfSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcModulusOfSubgradeReactionMeasure(IfcModulusOfSubgradeReactionSelect input) { return input._IfcObj is IfcModulusOfSubgradeReactionMeasure ? (IfcModulusOfSubgradeReactionMeasure)input._IfcObj : null; }  

    }
}
