/*
 * An ambient light source that adds no attributes, so its parse and write methods only hand the
 * whole record to the shared light source logic.
 */
namespace RalriRex.IfcEntities
{
	using System.Windows.Forms;
	using MelmeVik;
	using RalriRex.StepFile;

	public class IfcLightSourceAmbient : IfcLightSource
	{

		public IfcLightSourceAmbient()
		{
		}


		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
		}
	}
}
