/*
 * Adds a required predefined type to IfcEnergyConversionDeviceType, stored after the inherited
 * attributes in the STEP record on both read and write.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAirToAirHeatRecoveryType : IfcEnergyConversionDeviceType
	{
		public IfcAirToAirHeatRecoveryType()
		{
		}

		/// <summary>
		/// Starts at NOTDEFINED; the nullable field on the matching occurrence class has no such
		/// preset.
		/// </summary>
		protected IfcAirToAirHeatRecoveryTypeEnum _PredefinedType = IfcAirToAirHeatRecoveryTypeEnum.NOTDEFINED;

		public IfcAirToAirHeatRecoveryTypeEnum PredefinedType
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
			_PredefinedType = (IfcAirToAirHeatRecoveryTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAirToAirHeatRecoveryTypeEnum.FIXEDPLATECOUNTERFLOWEXCHANGER);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Relies on the base having moved _AttributeNo past its own attributes before this
			// write.
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
