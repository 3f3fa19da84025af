/*
 * Connection along a curve that adds an Axis direction reference. It is read and written at the
 * STEP position after the inherited connection attributes.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralCurveConnection : IfcStructuralConnection {
		#region _______________________________ Attributes
		protected IfcDirection _Axis;

		public IfcDirection Axis {
			get { return _Axis; }
			set { _Axis = value; }
		}
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A reference read gives the IfcDirection object that this position refers to.
			this._Axis = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._Axis, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
