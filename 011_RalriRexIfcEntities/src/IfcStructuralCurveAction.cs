/*
 * Curve action that adds an optional projected-or-true length flag and a required predefined
 * activity type. After the inherited action attributes, the flag comes first and the type second.
 * This order differs from the field declarations, and parse and generate must both keep to it.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralCurveAction : IfcStructuralAction {
		#region _______________________________ Attributes
		/// <summary>
		/// The field is non-nullable and starts as NOTDEFINED until a parse or the setter replaces
		/// it.
		/// </summary>
		protected IfcStructuralCurveActivityTypeEnum _PredefinedType = IfcStructuralCurveActivityTypeEnum.NOTDEFINED;

		public IfcStructuralCurveActivityTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}

		public IfcProjectedOrTrueLengthEnum? ProjectedOrTrue {
			get { return _ProjectedOrTrue; }
			set { _ProjectedOrTrue = value; }
		}
		protected IfcProjectedOrTrueLengthEnum? _ProjectedOrTrue;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The nullable flag is read first, at the position after the inherited attributes. The
			// predefined type follows at the next one. Swapping these two lines would misassign
			// both values.
			this._ProjectedOrTrue = (IfcProjectedOrTrueLengthEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcProjectedOrTrueLengthEnum.PROJECTED_LENGTH);
			this._PredefinedType = (IfcStructuralCurveActivityTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStructuralCurveActivityTypeEnum.CONST);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			// The same order as the parse, flag before type.
			ifcFile.RepresentAttribute(this._ProjectedOrTrue, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
