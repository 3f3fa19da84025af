/*
 * Adds an optional predefined type to a flow terminal. The value is read from, and written to, the
 * STEP position that follows the attributes the base class handles.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStackTerminal : IfcFlowTerminal {
		#region _______________________________ Attributes
		protected IfcStackTerminalTypeEnum? _PredefinedType;

		public IfcStackTerminalTypeEnum? PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The nullable read keeps an unset value as null instead of forcing an enum member.
			// The last argument is a member of the same enum type, and the result is cast back to
			// the nullable form.
			this._PredefinedType = (IfcStackTerminalTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStackTerminalTypeEnum.BIRDCAGE);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
