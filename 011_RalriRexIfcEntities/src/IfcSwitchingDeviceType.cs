/*
 * Holds the switching-device type enum for a flow controller type, which defaults to NOTDEFINED
 * until it is parsed or set. Unlike IfcSwitchingDevice, the field is not nullable. It is read with
 * GetEnumItem and cast straight to the enum, so it always holds a value.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSwitchingDeviceType : IfcFlowControllerType
	{
		protected IfcSwitchingDeviceTypeEnum _PredefinedType = IfcSwitchingDeviceTypeEnum.NOTDEFINED;

		public IfcSwitchingDeviceTypeEnum PredefinedType
		{
			get{ return _PredefinedType; }
			set{ _PredefinedType = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_PredefinedType = (IfcSwitchingDeviceTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcSwitchingDeviceTypeEnum.CONTACTOR );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
