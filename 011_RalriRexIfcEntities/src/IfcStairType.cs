/*
 * Adds a required predefined stair type to a building element type. Parsing and generation both
 * put it right after the attributes the base class handles.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStairType : IfcBuildingElementType {
		#region _______________________________ Attributes
		public IfcStairTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		/// <summary>
		/// The field is non-nullable and keeps NOTDEFINED until a parse or the setter changes it.
		/// </summary>
		protected IfcStairTypeEnum _PredefinedType = IfcStairTypeEnum.NOTDEFINED;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The result is cast directly to the enum. The extra argument is a member of the same
			// enum type.
			this._PredefinedType = (IfcStairTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStairTypeEnum.STRAIGHT_RUN_STAIR);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
