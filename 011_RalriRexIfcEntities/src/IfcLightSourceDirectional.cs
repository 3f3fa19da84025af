/*
 * A directional light source that reads and writes one direction after the four light source
 * attributes.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightSourceDirectional : IfcLightSource
	{
		protected IfcDirection _Orientation;

		public IfcLightSourceDirectional()
		{
		}

		public IfcDirection Orientation { get { return _Orientation; } set { _Orientation = value; } }

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Orientation is read by reference right after the name, the colour and both
			// intensities from IfcLightSource.
			_Orientation = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_Orientation, _StepId, _AttributeNo++, ref _StepRepresentation);
		}
	}
}
