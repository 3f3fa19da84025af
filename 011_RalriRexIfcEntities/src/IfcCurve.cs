using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcCurve is the general supertype for different geometries in 2D and 3D space, either of straight or curved nature. It is not usable for spatial structure or product definitions.
    /// </summary>
    public abstract class IfcCurve : IfcGeometricRepresentationItem
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Resets the attribute counter so the base parse starts reading at position 1.
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
