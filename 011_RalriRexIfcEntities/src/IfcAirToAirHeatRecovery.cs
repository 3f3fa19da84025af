/*
 * Adds one optional predefined type to the energy conversion device base and places it after the
 * inherited attributes when reading or writing a STEP record.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirToAirHeatRecovery : IfcEnergyConversionDevice
	{
		public IfcAirToAirHeatRecovery()
		{
		}

		protected IfcAirToAirHeatRecoveryTypeEnum? _PredefinedType;

		public IfcAirToAirHeatRecoveryTypeEnum? PredefinedType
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
			// The base consumes its attributes first, so this read must stay after the base call
			// to take the next position.
			_PredefinedType = (IfcAirToAirHeatRecoveryTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirToAirHeatRecoveryTypeEnum.FIXEDPLATECOUNTERFLOWEXCHANGER);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
