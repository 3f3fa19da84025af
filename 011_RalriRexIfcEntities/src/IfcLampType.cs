/*
 * Maps a lamp type to and from its STEP record, adding one required predefined type after the
 * inherited attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLampType : IfcFlowTerminalType
	{
		/// <summary>
		/// Not nullable and starting at NOTDEFINED, so it holds a value before parsing, unlike the
		/// optional field on IfcLamp.
		/// </summary>
		protected IfcLampTypeEnum _PredefinedType = IfcLampTypeEnum.NOTDEFINED;

		public IfcLampType()
		{
		}

		public IfcLampTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A non-nullable read cast straight to the enum, so this position is treated as
			// required.
			_PredefinedType = (IfcLampTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLampTypeEnum.COMPACTFLUORESCENT);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
