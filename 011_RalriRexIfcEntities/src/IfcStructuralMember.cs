/*
 * Abstract structural member that adds no STEP attributes of its own, only a lazily built list of
 * the connection relationships that refer to it. Parsing and writing forward directly to
 * IfcStructuralItem.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public abstract class IfcStructuralMember : IfcStructuralItem
    {
        protected List<IfcRelConnectsStructuralMember> _ConnectedBy;
        public List<IfcRelConnectsStructuralMember> ConnectedBy
        {
            // Built once on first read. During an import it collects relationships whose
            // RelatingStructuralMember attribute points at this member; otherwise an empty list is
            // cached.
            get { if (_ConnectedBy == null) { if (RalriRexRoot.ImportingStepFile) { _ConnectedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsStructuralMember>(this, "RelatingStructuralMember"); } else { _ConnectedBy = new List<IfcRelConnectsStructuralMember>(); } } return _ConnectedBy; }
            set { _ConnectedBy = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralItem
            base.ParceStepRepresentation(ifcFile);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralItem
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
