/*
 * Adds an optional predefined stair type to a building element. Parsing lets the base class
 * consume the inherited STEP positions and then reads this value at the next one. Generation
 * writes it back in that same place.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStair : IfcBuildingElement {
		#region _______________________________ Attributes
		protected IfcStairTypeEnum? _PredefinedType;

		public IfcStairTypeEnum? PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A nullable read, so a missing value becomes null rather than an enum member.
			this._PredefinedType = (IfcStairTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStairTypeEnum.STRAIGHT_RUN_STAIR);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
