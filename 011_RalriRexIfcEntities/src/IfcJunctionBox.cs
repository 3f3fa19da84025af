/*
 * Maps a junction box occurrence to and from its STEP record, adding one optional predefined type
 * after the base attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcJunctionBox : IfcFlowFitting
	{
		protected IfcJunctionBoxTypeEnum? _PredefinedType;

		public IfcJunctionBox()
		{
		}

		public IfcJunctionBoxTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Stored as a nullable enum because the attribute is optional, so PredefinedType can
			// hold no value at all.
			_PredefinedType = (IfcJunctionBoxTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcJunctionBoxTypeEnum.DATA); // Optional
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
