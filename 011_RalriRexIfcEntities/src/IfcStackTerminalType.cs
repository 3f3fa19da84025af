/*
 * Adds a required predefined type to a flow terminal type. It is read from, and written to, the
 * STEP position just after the inherited attributes.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStackTerminalType : IfcFlowTerminalType {
		#region _______________________________ Attributes
		public IfcStackTerminalTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}
		/// <summary>
		/// Holds NOTDEFINED until a parse or the setter assigns a value. Unlike the nullable
		/// occurrence form, this field has no null state.
		/// </summary>
		protected IfcStackTerminalTypeEnum _PredefinedType = IfcStackTerminalTypeEnum.NOTDEFINED;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The result of the non-nullable read is cast straight to the enum. The extra argument
			// is a member of that enum type.
			this._PredefinedType = (IfcStackTerminalTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcStackTerminalTypeEnum.BIRDCAGE);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
