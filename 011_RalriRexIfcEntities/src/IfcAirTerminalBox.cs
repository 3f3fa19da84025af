/*
 * Extends IfcFlowController with one optional predefined type, read and written as the attribute
 * after all inherited ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirTerminalBox : IfcFlowController
	{
		public IfcAirTerminalBox()
		{
		}

		protected IfcAirTerminalBoxTypeEnum? _PredefinedType;

		public IfcAirTerminalBoxTypeEnum? PredefinedType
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
			_PredefinedType = (IfcAirTerminalBoxTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirTerminalBoxTypeEnum.CONSTANTFLOW);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Written at the position the base left in _AttributeNo, matching where
			// ParceStepRepresentation reads it.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
