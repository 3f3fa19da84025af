/*
 * Abstract root for connection conditions with a single Name attribute. It calls no base parse or
 * generate, so Name occupies the first STEP position.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralConnectionCondition : RalriRexBaseObject {
		#region _______________________________ Attributes
		public IfcLabel Name {
			get { return _Name; }
			set { _Name = value; }
		}
		protected IfcLabel _Name;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			// The counter was just set to 1, so Name is read at position 1 and the counter moves
			// to 2 for subclasses.
			this._Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			ifcFile.RepresentAttribute(this._Name, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
