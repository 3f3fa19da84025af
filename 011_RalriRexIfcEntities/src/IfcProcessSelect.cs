/*
 * Wraps either an IfcProcess or an IfcTypeProcess in a RalriRexDefinedSelect, keeping the object
 * in _IfcObj. The implicit operators store a value through the RalriRexRoot constructor. The
 * explicit ones return it when its run-time type matches the target, and null otherwise.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcProcessSelect 
    /// </summary>
    public class IfcProcessSelect: RalriRexDefinedSelect  
    {
        public IfcProcessSelect() {}

        /// <summary>
        /// Any RalriRexRoot is accepted, but only the two listed kinds can be read back.
        /// </summary>
        public IfcProcessSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcProcess");
            AddToListOfSelectTypeNames("IfcTypeProcess");
        }

        /// <summary>
        /// A null IfcProcess produces a select with a null _IfcObj, not a null select.
        /// </summary>
        public static implicit operator IfcProcessSelect(IfcProcess ifcObj) { return new IfcProcessSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcProcess(IfcProcessSelect input) { return input._IfcObj is IfcProcess ? (IfcProcess)input._IfcObj : null; }  

        public static implicit operator IfcProcessSelect(IfcTypeProcess ifcObj) { return new IfcProcessSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcTypeProcess(IfcProcessSelect input) { return input._IfcObj is IfcTypeProcess ? (IfcTypeProcess)input._IfcObj : null; }  

    }
}
