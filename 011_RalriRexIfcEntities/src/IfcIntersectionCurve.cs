using System;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Surface curve kind that adds no attributes and relies on its base for reading and writing.
    /// </summary>
    public class IfcIntersectionCurve : IfcSurfaceCurve
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset so the base levels number attributes from the first.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
