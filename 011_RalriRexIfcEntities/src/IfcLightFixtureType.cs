/*
 * Maps a light fixture type to and from its STEP record, adding one required predefined type after
 * the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightFixtureType : IfcFlowTerminalType
	{
		/// <summary>
		/// Not nullable and starting at NOTDEFINED, so it holds a value before parsing, unlike the
		/// optional field on IfcLightFixture.
		/// </summary>
		protected IfcLightFixtureTypeEnum _PredefinedType = IfcLightFixtureTypeEnum.NOTDEFINED;

		public IfcLightFixtureType()
		{
		}

		public IfcLightFixtureTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A non-nullable read cast straight to the enum, so this position is treated as
			// required.
			_PredefinedType = (IfcLightFixtureTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLightFixtureTypeEnum.POINTSOURCE);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
