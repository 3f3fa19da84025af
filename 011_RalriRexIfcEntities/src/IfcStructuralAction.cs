/*
 * Abstract step in the structural activity hierarchy that adds a destabilizing-load flag. The flag
 * is read and written at the STEP position that follows the inherited activity attributes.
 * Subclasses then append their own attributes after it.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralAction : IfcStructuralActivity {
		#region _______________________________ Attributes
		/// <summary>
		/// If TRUE, destabilizing load action; if FALSE, stabilizing (or non-destabilizing) action.
		/// </summary>
		public IfcBoolean DestabilizingLoad {
			get { return _DestabilizingLoad; }
			set { _DestabilizingLoad = value; }
		}
		protected IfcBoolean _DestabilizingLoad;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The counter is read with a post-increment, so a subclass that reads after this call
			// gets the position after the flag.
			this._DestabilizingLoad = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._DestabilizingLoad, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
