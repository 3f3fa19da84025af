/*
 * Adds no attributes to IfcOpeningElement: parsing resets the counter and relies on the base, and
 * generation forwards unchanged, so PredefinedType and HasFillings come from the base class.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOpeningStandardCase : IfcOpeningElement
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
