/*
 * Adds an optional predefined switching-device type to a flow controller and maps it to the STEP
 * record after the inherited attributes. The field stays null until it is set. The nullable enum
 * reader lets a parsed value come back as null as well.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSwitchingDevice : IfcFlowController
	{
		protected IfcSwitchingDeviceTypeEnum? _PredefinedType;

		public IfcSwitchingDeviceTypeEnum? PredefinedType
		{
			get{ return _PredefinedType; }
			set{ _PredefinedType = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_PredefinedType = (IfcSwitchingDeviceTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcSwitchingDeviceTypeEnum.CONTACTOR );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
