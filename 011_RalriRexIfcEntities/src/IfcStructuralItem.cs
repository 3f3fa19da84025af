/*
 * Abstract base for structural items that stores no STEP attributes of its own, so parse and
 * generate only defer to the product base. It supplies a lazy inverse list of the activity
 * relationships assigned to the item. On first access, that list is built from the import file
 * during an import and is otherwise empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralItem : IfcProduct {
		#region _______________________________ Attributes
		public List<IfcRelConnectsStructuralActivity> AssignedStructuralActivity {
			// The list is built once while the field is null and then cached. Assigning null
			// through the setter causes a rebuild.
			get {
				if (this._AssignedStructuralActivity == null) {
					if (RalriRexRoot.ImportingStepFile) {
						// Uses the attribute name "RelatingElement" with this item as the target
						// of the inverse lookup.
						this._AssignedStructuralActivity = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsStructuralActivity>(this, "RelatingElement");
					}
					else {
						this._AssignedStructuralActivity = new List<IfcRelConnectsStructuralActivity>();
					}
				}
				return _AssignedStructuralActivity;
			}
			set { _AssignedStructuralActivity = value; }
		}
		protected List<IfcRelConnectsStructuralActivity> _AssignedStructuralActivity;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
		}
	}
}
