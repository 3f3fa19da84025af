/*
 * Introduces no attributes over IfcFaceSurface; parsing and generation delegate entirely to the
 * base, so the record layout is the inherited one.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAdvancedFace : IfcFaceSurface
	{
		public IfcAdvancedFace()
		{
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
		}//GenerateStepRepresentation
	}
}
