/*
 * Lets this select carry either an IfcBoolean or an IfcModulusOfLinearSubgradeReactionMeasure,
 * storing whichever one is assigned in _IfcObj. Implicit conversions wrap a value, and explicit
 * conversions unwrap it, giving null when the stored kind differs.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcModulusOfTranslationalSubgradeReactionSelect 
    /// </summary>
    public class IfcModulusOfTranslationalSubgradeReactionSelect: RalriRexDefinedSelect
    {
        public IfcModulusOfTranslationalSubgradeReactionSelect() {}

        public IfcModulusOfTranslationalSubgradeReactionSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcBoolean");
            // The registered name is IfcModulusOfLinearSubgradeReactionMeasure, which matches the
            // operators' parameter type rather than the word Translational in the class name.
            AddToListOfSelectTypeNames("IfcModulusOfLinearSubgradeReactionMeasure");
        }

        public static implicit operator IfcModulusOfTranslationalSubgradeReactionSelect(IfcBoolean ifcObj) { return new IfcModulusOfTranslationalSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcBoolean(IfcModulusOfTranslationalSubgradeReactionSelect input) { return input._IfcObj is IfcBoolean ? (IfcBoolean)input._IfcObj : null; }  

        /// <summary>
        /// Converting a null measure gives a select whose _IfcObj is null, and both explicit casts
        /// on it then return null, since the is test fails on null.
        /// </summary>
        public static implicit operator IfcModulusOfTranslationalSubgradeReactionSelect(IfcModulusOfLinearSubgradeReactionMeasure ifcObj) { return new IfcModulusOfTranslationalSubgradeReactionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcModulusOfLinearSubgradeReactionMeasure(IfcModulusOfTranslationalSubgradeReactionSelect input) { return input._IfcObj is IfcModulusOfLinearSubgradeReactionMeasure ? (IfcModulusOfLinearSubgradeReactionMeasure)input._IfcObj : null; }  

    }
}
