/*
 * Holds the required predefined type of an air terminal type on top of IfcFlowTerminalType, read
 * and written after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirTerminalType : IfcFlowTerminalType
	{
		public IfcAirTerminalType()
		{
		}

		protected IfcAirTerminalTypeEnum _PredefinedType = IfcAirTerminalTypeEnum.NOTDEFINED;

		public IfcAirTerminalTypeEnum PredefinedType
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
			// Uses GetEnumItem rather than the nullable reader because this field has no null
			// state; the result is cast straight to the enum.
			_PredefinedType = (IfcAirTerminalTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirTerminalTypeEnum.DIFFUSER);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
