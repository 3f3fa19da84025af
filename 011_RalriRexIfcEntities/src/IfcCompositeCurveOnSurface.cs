/*
 * Parses and writes a composite curve on a surface entirely through the composite-curve base,
 * adding no attributes, so its record is the segment set followed by the self-intersection flag.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompositeCurveOnSurface, ifc data type ENTITY. 
    /// </summary>
    public class IfcCompositeCurveOnSurface : IfcCompositeCurve
    { 

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }

    }
}
