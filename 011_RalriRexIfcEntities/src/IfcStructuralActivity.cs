/*
 * Abstract base for structural activities that holds the applied load and the coordinate choice,
 * and builds a lazy inverse list of the relationships that connect the activity. The two stored
 * attributes go to and from the STEP record after the inherited product attributes. The inverse
 * list has no position there at all: it is filled on first access, from the import file when an
 * import is running and otherwise as an empty list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralActivity : IfcProduct {
		#region _______________________________ Attributes
		public IfcStructuralLoad AppliedLoad {
			get { return _AppliedLoad; }
			set { _AppliedLoad = value; }
		}
		protected IfcStructuralLoad _AppliedLoad;

		public IfcGlobalOrLocalEnum GlobalOrLocal {
			get { return _GlobalOrLocal; }
			set { _GlobalOrLocal = value; }
		}
		/// <summary>
		/// Starts as LOCAL_COORDS. A parse overwrites it.
		/// </summary>
		protected IfcGlobalOrLocalEnum _GlobalOrLocal = IfcGlobalOrLocalEnum.LOCAL_COORDS;

		public List<IfcRelConnectsStructuralActivity> AssignedToStructuralItem {
			// The list is built only once, while the field is still null. A list created outside
			// an import stays cached, and assigning through the setter replaces the cache,
			// including with null, which causes a rebuild on the next get.
			get {
				if (this._AssignedToStructuralItem == null) {
					if (RalriRexRoot.ImportingStepFile) {
						// Asks the import file for the inverse set tied to the attribute name
						// "RelatedStructuralActivity", with this object as the target.
						this._AssignedToStructuralItem = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsStructuralActivity>(this, "RelatedStructuralActivity");
					}
					else {
						this._AssignedToStructuralItem = new List<IfcRelConnectsStructuralActivity>();
					}
				}
				return _AssignedToStructuralItem;
			}
			set { _AssignedToStructuralItem = value; }
		}
		protected List<IfcRelConnectsStructuralActivity> _AssignedToStructuralItem;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// This is a reference read, unlike the enum read that follows, which takes the next
			// position.
			this._AppliedLoad = ifcFile.GetReferenceItem<IfcStructuralLoad>(_StepId, _AttributeNo++, ref _StepRepresentation);
			this._GlobalOrLocal = (IfcGlobalOrLocalEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcGlobalOrLocalEnum.GLOBAL_COORDS);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._AppliedLoad, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._GlobalOrLocal, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
