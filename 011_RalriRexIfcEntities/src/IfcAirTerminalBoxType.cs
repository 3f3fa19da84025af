/*
 * Gives the air terminal box type a required predefined type, appended after the attributes of
 * IfcFlowControllerType in the STEP record.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirTerminalBoxType : IfcFlowControllerType
	{
		public IfcAirTerminalBoxType()
		{
		}

		/// <summary>
		/// Non-nullable and preset to NOTDEFINED, so there is a value to write even if the object
		/// was never parsed.
		/// </summary>
		protected IfcAirTerminalBoxTypeEnum _PredefinedType = IfcAirTerminalBoxTypeEnum.NOTDEFINED;

		public IfcAirTerminalBoxTypeEnum PredefinedType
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
			_PredefinedType = (IfcAirTerminalBoxTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirTerminalBoxTypeEnum.CONSTANTFLOW);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
