/*
 * Adds an optional predefined furniture type to a furnishing element and maps it to the STEP
 * record after the inherited attributes. The field is nullable and starts null. It is read with
 * the nullable enum reader, so an absent value can stay null.
 */
using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcSystemFurnitureElement : IfcFurnishingElement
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
