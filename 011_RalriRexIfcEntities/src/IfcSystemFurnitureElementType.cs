/*
 * Adds a predefined furniture type to a furnishing element type and maps it to the STEP record
 * after the inherited attributes. Unlike the switching-device and tank type classes, this field is
 * nullable and has no NOTDEFINED default. An unset or absent value stays null.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSystemFurnitureElementType : IfcFurnishingElementType
	{
		protected IfcSystemFurnitureElementTypeEnum? _PredefinedType;

		public IfcSystemFurnitureElementTypeEnum? PredefinedType
		{
			get{ return _PredefinedType; }
			set{ _PredefinedType = value; }
		}

		#region Step Generation

		public  override void ParceStepRepresentation( IfcStepFile ifcFile )
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			_PredefinedType = (IfcSystemFurnitureElementTypeEnum?)ifcFile.GetNullableEnumItem( _StepId, _AttributeNo++, ref _StepRepresentation, IfcSystemFurnitureElementTypeEnum.PANEL );
		}


		public override void GenerateStepRepresentation( IfcStepFile ifcFile )
		{
			 base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute( _PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation );
		}
		#endregion
	}
}
