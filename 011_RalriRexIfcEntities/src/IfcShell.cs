/*
 * Treats an IfcClosedShell or an IfcOpenShell as one shell value, stored in _IfcObj of the
 * RalriRexDefinedSelect base. Implicit operators wrap either kind, and explicit operators unwrap
 * it, giving null when the stored kind does not match.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcShell 
    /// </summary>
    public class IfcShell: RalriRexDefinedSelect  
    {
        public IfcShell() {}

        /// <summary>
        /// Accepts any RalriRexRoot, but only the two shell kinds can be read back.
        /// </summary>
        public IfcShell(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcClosedShell");
            AddToListOfSelectTypeNames("IfcOpenShell");
        }

        public static implicit operator IfcShell(IfcClosedShell ifcObj) { return new IfcShell((RalriRexRoot)ifcObj); }

        /// <summary>
        /// An IfcShell made from an IfcOpenShell returns null here unless IfcOpenShell derives from
        /// IfcClosedShell.
        /// </summary>
        public static explicit operator IfcClosedShell(IfcShell input) { return input._IfcObj is IfcClosedShell ? (IfcClosedShell)input._IfcObj : null; }  

        public static implicit operator IfcShell(IfcOpenShell ifcObj) { return new IfcShell((RalriRexRoot)ifcObj); }

        public static explicit operator IfcOpenShell(IfcShell input) { return input._IfcObj is IfcOpenShell ? (IfcOpenShell)input._IfcObj : null; }  

    }
}
