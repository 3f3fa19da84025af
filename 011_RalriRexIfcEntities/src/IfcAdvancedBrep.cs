/*
 * Adds no attributes to IfcManifoldSolidBrep; both overrides just pass through to the base, so its
 * STEP record holds only inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAdvancedBrep : IfcManifoldSolidBrep
	{
		public IfcAdvancedBrep()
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
