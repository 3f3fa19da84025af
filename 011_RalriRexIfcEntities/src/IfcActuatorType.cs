/*
 * Gives an actuator type a non-nullable predefined type, appended after the inherited attributes
 * when a STEP record is read or written.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcActuatorType : IfcDistributionControlElementType
	{
		public IfcActuatorType()
		{
		}

		/// <summary>
		/// Preset to NOTDEFINED, so a type built in code and never parsed still has a value to
		/// write.
		/// </summary>
		protected IfcActuatorTypeEnum _PredefinedType = IfcActuatorTypeEnum.NOTDEFINED;

		public IfcActuatorTypeEnum PredefinedType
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
			_PredefinedType = (IfcActuatorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcActuatorTypeEnum.ELECTRICACTUATOR);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation); // PredefinedType
		}//GenerateStepRepresentation
	}
}
