/*
 * Extends the distribution control element with one optional predefined type, read and written as
 * the attribute right after the inherited ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcActuator : IfcDistributionControlElement
	{
		public IfcActuator()
		{
		}

		protected IfcActuatorTypeEnum? _PredefinedType;

		public IfcActuatorTypeEnum? PredefinedType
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
			// Read after the base call, at whatever position the inherited reads left in
			// _AttributeNo.
			_PredefinedType = (IfcActuatorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcActuatorTypeEnum.ELECTRICACTUATOR);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
