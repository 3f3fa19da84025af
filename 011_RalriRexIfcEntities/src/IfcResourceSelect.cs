/*
 * Wraps either an IfcResource or an IfcTypeResource in one select object, so either kind can fill
 * the same attribute. The implicit operators wrap a value, and the explicit operators unwrap it
 * again, returning null when the held object is the other kind.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcResourceSelect 
    /// </summary>
    public class IfcResourceSelect: RalriRexDefinedSelect  
    {
        public IfcResourceSelect() {}

        /// <summary>
        /// Any RalriRexRoot is accepted, but only the two listed kinds can be read back.
        /// </summary>
        public IfcResourceSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        /// <summary>
        /// The two names registered here match the two types that the operators below wrap and
        /// unwrap.
        /// </summary>
        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcResource");
            AddToListOfSelectTypeNames("IfcTypeResource");
        }

        public static implicit operator IfcResourceSelect(IfcResource ifcObj) { return new IfcResourceSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// Gives null rather than throwing when the held object is not an IfcResource.
        /// </summary>
        public static explicit operator IfcResource(IfcResourceSelect input) { return input._IfcObj is IfcResource ? (IfcResource)input._IfcObj : null; }  

        public static implicit operator IfcResourceSelect(IfcTypeResource ifcObj) { return new IfcResourceSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcTypeResource(IfcResourceSelect input) { return input._IfcObj is IfcTypeResource ? (IfcTypeResource)input._IfcObj : null; }  

    }
}
