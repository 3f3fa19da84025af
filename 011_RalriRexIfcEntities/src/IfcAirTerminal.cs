/*
 * Extends IfcFlowTerminal with one optional predefined type, which follows the inherited
 * attributes in the STEP record on both read and write.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirTerminal : IfcFlowTerminal
	{
		public IfcAirTerminal()
		{
		}

		protected IfcAirTerminalTypeEnum? _PredefinedType;

		public IfcAirTerminalTypeEnum? PredefinedType
		{
			get
			{
				return _PredefinedType;

			}
			set
			{
				_PredefinedType = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The enum member given last is handed to the reader along with the position; the
			// field itself is nullable, unlike the one on IfcAirTerminalType.
			_PredefinedType = (IfcAirTerminalTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirTerminalTypeEnum.DIFFUSER);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
