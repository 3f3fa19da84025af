using System;
using System.Collections.Generic;

using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Group entity that adds no stored attributes of its own and only passes parsing and writing
    /// to its base.
    /// </summary>
    public class IfcGroup : IfcObject
    {
        /// <summary>
        /// The inverse set is built lazily: during an import it is gathered from relations naming
        /// this group, otherwise it starts empty.
        /// </summary>
        public List<IfcRelAssignsToGroup> IsGroupedBy { get { if (_IsGroupedBy == null) { if (RalriRexRoot.ImportingStepFile) { _IsGroupedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToGroup>(this, "RelatingGroup"); } else { _IsGroupedBy = new List<IfcRelAssignsToGroup>(); } } return _IsGroupedBy; } set { _IsGroupedBy = value; } }
        protected List<IfcRelAssignsToGroup> _IsGroupedBy = null; //:INVERSE (IfcRelAssignsToGroup.RelatingGroup FOR IfcGroup) OPTIONAL S[0:1];

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset so the base levels number their attributes from the first position.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
