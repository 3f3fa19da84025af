/*
 * Holds the tank type enum for a flow storage device type, which defaults to NOTDEFINED until it
 * is parsed or set. The field is not nullable. GetEnumItem's result is cast straight to the enum,
 * so the field always has a value.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcTankType : IfcFlowStorageDeviceType
	{
		protected IfcTankTypeEnum _PredefinedType = IfcTankTypeEnum.NOTDEFINED;

		public IfcTankTypeEnum PredefinedType
		{
			get{ return _PredefinedType; }
			set{ _PredefinedType = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_PredefinedType = (IfcTankTypeEnum)ifcFile.GetEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcTankTypeEnum.BASIN );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
