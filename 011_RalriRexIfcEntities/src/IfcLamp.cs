/*
 * Maps a lamp occurrence to and from its STEP record, adding one optional predefined type after
 * the flow terminal attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLamp : IfcFlowTerminal
	{
		protected IfcLampTypeEnum? _PredefinedType;

		public IfcLamp()
		{
		}

		public IfcLampTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Read with the nullable enum call because the attribute is optional, so
			// PredefinedType may hold no value.
			_PredefinedType = (IfcLampTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLampTypeEnum.COMPACTFLUORESCENT); // Optional
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
