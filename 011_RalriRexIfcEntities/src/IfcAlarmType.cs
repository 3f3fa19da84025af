/*
 * Gives an alarm type a required predefined type, placed after the attributes of
 * IfcDistributionControlElementType when reading or writing STEP.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAlarmType : IfcDistributionControlElementType
	{
		public IfcAlarmType()
		{
		}

		protected IfcAlarmTypeEnum _PredefinedType = IfcAlarmTypeEnum.NOTDEFINED;

		public IfcAlarmTypeEnum PredefinedType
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
			// Overwrites the NOTDEFINED preset with the reader's value, at the position the base
			// left in _AttributeNo.
			_PredefinedType = (IfcAlarmTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAlarmTypeEnum.BELL);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
