/*
 * Extends the distribution control element with one optional predefined type, which follows the
 * inherited attributes in the STEP record.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAlarm : IfcDistributionControlElement
	{
		public IfcAlarm()
		{
		}

		protected IfcAlarmTypeEnum? _PredefinedType;

		public IfcAlarmTypeEnum? PredefinedType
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
			// Nullable cast of the reader's result; this class sets no default, so the field is
			// null until parsed or assigned.
			_PredefinedType = (IfcAlarmTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAlarmTypeEnum.BELL);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
