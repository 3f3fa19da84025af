/*
 * Maps a junction box type to and from its STEP record, adding one required predefined type after
 * the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcJunctionBoxType : IfcFlowFittingType
	{
		/// <summary>
		/// Unlike the occurrence class, this field is not nullable and starts at NOTDEFINED, so it
		/// holds a value even before parsing.
		/// </summary>
		protected IfcJunctionBoxTypeEnum _PredefinedType = IfcJunctionBoxTypeEnum.NOTDEFINED;

		public IfcJunctionBoxType()
		{
		}

		public IfcJunctionBoxTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The result of GetEnumItem is cast straight to the enum; it is the counterpart of the
			// nullable read used for the occurrence.
			_PredefinedType = (IfcJunctionBoxTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcJunctionBoxTypeEnum.DATA);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
