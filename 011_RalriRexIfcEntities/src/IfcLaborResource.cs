/*
 * Maps a labor resource occurrence to and from its STEP record, adding one optional predefined
 * type after the construction resource attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLaborResource : IfcConstructionResource
	{
		protected IfcLaborResourceTypeEnum? _PredefinedType;

		public IfcLaborResource()
		{
		}

		public IfcLaborResourceTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Read with the nullable enum call because the attribute is optional, so
			// PredefinedType may end up holding no value.
			_PredefinedType = (IfcLaborResourceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLaborResourceTypeEnum.ADMINISTRATION); // Optional
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
