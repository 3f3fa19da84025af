/*
 * Maps a light fixture occurrence to and from its STEP record, adding one optional predefined type
 * after the flow terminal attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightFixture : IfcFlowTerminal
	{
		protected IfcLightFixtureTypeEnum? _PredefinedType;

		public IfcLightFixture()
		{
		}

		public IfcLightFixtureTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Read with the nullable enum call because the attribute is optional, so
			// PredefinedType may hold no value.
			_PredefinedType = (IfcLightFixtureTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLightFixtureTypeEnum.POINTSOURCE); // Optional
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
