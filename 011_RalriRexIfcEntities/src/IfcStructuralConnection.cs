/*
 * Abstract base for structural connections that holds an applied boundary condition and a lazy
 * inverse list of the member relationships that use the connection. Only the boundary condition is
 * stored in the STEP record, directly after the inherited item attributes. The inverse list is
 * created on first access: from the import file during an import, otherwise empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralConnection : IfcStructuralItem {
		#region _______________________________ Attributes
		public IfcBoundaryCondition AppliedCondition {
			get { return _AppliedCondition; }
			set { _AppliedCondition = value; }
		}
		protected IfcBoundaryCondition _AppliedCondition;

		public List<IfcRelConnectsStructuralMember> ConnectsStructuralMembers {
			// The list is cached once built. Setting null through the setter forces a rebuild on
			// the next read.
			get {
				if (this._ConnectsStructuralMembers == null) {
					if (RalriRexRoot.ImportingStepFile) {
						// The inverse set is keyed on the attribute name
						// "RelatedStructuralConnection" and points back at this connection.
						this._ConnectsStructuralMembers = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsStructuralMember>(this, "RelatedStructuralConnection");
					}
					else {
						this._ConnectsStructuralMembers = new List<IfcRelConnectsStructuralMember>();
					}
				}
				return _ConnectsStructuralMembers;
			}
			set { _ConnectsStructuralMembers = value; }
		}
		protected List<IfcRelConnectsStructuralMember> _ConnectsStructuralMembers;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			this._AppliedCondition = ifcFile.GetReferenceItem<IfcBoundaryCondition>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._AppliedCondition, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
