/*
 * Adds a required predefined type to a building element type. The value sits at the STEP position
 * after the inherited ones, both when read and when written.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStairFlightType : IfcBuildingElementType {
		#region _______________________________ Attributes
		public IfcStairFlightTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		/// <summary>
		/// NOTDEFINED stays in place until a parse or the setter assigns a value. The field cannot
		/// hold null.
		/// </summary>
		protected IfcStairFlightTypeEnum _PredefinedType = IfcStairFlightTypeEnum.NOTDEFINED;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The non-nullable read is cast to the enum. The last argument is a member of that
			// enum type.
			this._PredefinedType = (IfcStairFlightTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStairFlightTypeEnum.STRAIGHT);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
