/*
 * Abstract link between geometric representation items and tessellated geometry that adds no
 * attributes of its own; both methods pass through to the base class, and parsing first resets the
 * attribute counter.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcTessellatedItem : IfcGeometricRepresentationItem 
    {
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
