/*
 * Wraps an index of either kind, IfcArcIndex or IfcLineIndex, as one select value in _IfcObj.
 * Implicit operators store either kind; explicit operators return it when the run-time type
 * matches, and null otherwise.
 */
using System.Windows.Forms;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4x0_9 IfcSegmentIndexSelect 
    /// </summary>
    public class IfcSegmentIndexSelect: RalriRexDefinedSelect  
    {
        public IfcSegmentIndexSelect() {}

        public IfcSegmentIndexSelect(RalriRexRoot ifcObj) { _IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames() 
        {
            AddToListOfSelectTypeNames("IfcArcIndex");
            AddToListOfSelectTypeNames("IfcLineIndex");
        }

        public static implicit operator IfcSegmentIndexSelect(IfcArcIndex ifcObj) { return new IfcSegmentIndexSelect((RalriRexRoot)ifcObj); }

        /// <summary>
        /// A select holding an IfcLineIndex yields null here rather than an exception.
        /// </summary>
        public static explicit operator IfcArcIndex(IfcSegmentIndexSelect input) { return input._IfcObj is IfcArcIndex ? (IfcArcIndex)input._IfcObj : null; }  

        public static implicit operator IfcSegmentIndexSelect(IfcLineIndex ifcObj) { return new IfcSegmentIndexSelect((RalriRexRoot)ifcObj); }

        public static explicit operator IfcLineIndex(IfcSegmentIndexSelect input) { return input._IfcObj is IfcLineIndex ? (IfcLineIndex)input._IfcObj : null; }  

    }
}
