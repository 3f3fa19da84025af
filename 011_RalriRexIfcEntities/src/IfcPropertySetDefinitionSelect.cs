/*
 * Lets a slot take either an IfcPropertySetDefinition or an IfcPropertySetDefinitionSet, stored in
 * _IfcObj of the RalriRexDefinedSelect base. Implicit operators wrap each kind through the
 * RalriRexRoot constructor. Explicit operators return the stored object when it is of the
 * requested type, and null otherwise.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcPropertySetDefinitionSelect 
    /// </summary>
    public class IfcPropertySetDefinitionSelect: RalriRexDefinedSelect  
    {
        public IfcPropertySetDefinitionSelect() {}

        public IfcPropertySetDefinitionSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcPropertySetDefinition");
            AddToListOfSelectTypeNames("IfcPropertySetDefinitionSet");
        }

        public static implicit operator IfcPropertySetDefinitionSelect(IfcPropertySetDefinition ifcObj) { return new IfcPropertySetDefinitionSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcPropertySetDefinition(IfcPropertySetDefinitionSelect input) { return input._IfcObj is IfcPropertySetDefinition ? (IfcPropertySetDefinition)input._IfcObj : null; }  

        public static implicit operator IfcPropertySetDefinitionSelect(IfcPropertySetDefinitionSet ifcObj) { return new IfcPropertySetDefinitionSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// Unwrapping reads input._IfcObj directly, so a null select throws NullReferenceException
        /// instead of returning null.
        /// </summary>
        public static explicit operator IfcPropertySetDefinitionSet(IfcPropertySetDefinitionSelect input) { return input._IfcObj is IfcPropertySetDefinitionSet ? (IfcPropertySetDefinitionSet)input._IfcObj : null; }  

    }
}
