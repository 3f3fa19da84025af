/*
 * Abstract root for structural loads with a Name attribute. With no base call, Name is read from
 * and written to the first STEP position.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public abstract class IfcStructuralLoad : RalriRexBaseObject {
		#region _______________________________ Attributes
		public IfcLabel Name {
			get { return _Name; }
			set { _Name = value; }
		}
		protected IfcLabel _Name;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			// Starting at 1, Name takes position 1 and leaves the counter at 2 for subclass reads.
			this._Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			ifcFile.RepresentAttribute(this._Name, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
