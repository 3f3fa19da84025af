/*
 * Curve member with a required predefined type and an Axis direction. After the inherited member
 * attributes, the type comes first and the axis second, in both parse and generate.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralCurveMember : IfcStructuralMember {
		#region _______________________________ Attributes
		/// <summary>
		/// The field is non-nullable and keeps NOTDEFINED until a parse or the setter assigns a
		/// value.
		/// </summary>
		protected IfcStructuralCurveMemberTypeEnum _PredefinedType = IfcStructuralCurveMemberTypeEnum.NOTDEFINED;

		public IfcStructuralCurveMemberTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		protected IfcDirection _Axis;

		public IfcDirection Axis {
			get { return _Axis; }
			set { _Axis = value; }
		}
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The enum read is cast to the member type. The extra argument is a member of that
			// enum. The axis reference is read at the following position.
			this._PredefinedType = (IfcStructuralCurveMemberTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStructuralCurveMemberTypeEnum.RIGID_JOINED_MEMBER);
			this._Axis = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			// This mirrors the parse order: type, then axis.
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._Axis, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
