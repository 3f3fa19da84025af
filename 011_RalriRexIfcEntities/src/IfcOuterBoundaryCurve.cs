/*
 * Adds no attributes of its own to IfcBoundaryCurve: parsing resets the attribute counter and
 * hands everything to the base, and generation forwards unchanged.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOuterBoundaryCurve : IfcBoundaryCurve
    {
   
	 public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
