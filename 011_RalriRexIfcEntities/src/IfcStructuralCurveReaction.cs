/*
 * Curve reaction that adds a required predefined activity type at the STEP position following the
 * inherited reaction attributes.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralCurveReaction : IfcStructuralReaction {
		#region _______________________________ Attributes
		public IfcStructuralCurveActivityTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		/// <summary>
		/// The field is non-nullable and starts as NOTDEFINED until a parse or the setter sets it.
		/// </summary>
		protected IfcStructuralCurveActivityTypeEnum _PredefinedType = IfcStructuralCurveActivityTypeEnum.NOTDEFINED;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The result is cast to the enum. The last argument is a member of that same enum
			// type.
			this._PredefinedType = (IfcStructuralCurveActivityTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStructuralCurveActivityTypeEnum.CONST);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
