/*
 * Models a static planar force load as three force components. They are read from and written to
 * the STEP record after the attributes inherited through IfcStructuralLoadStatic, in X, Y, Z order
 * on both paths.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadPlanarForce : IfcStructuralLoadStatic
    {
        protected IfcPlanarForceMeasure _PlanarForceX;
        protected IfcPlanarForceMeasure _PlanarForceY;
        protected IfcPlanarForceMeasure _PlanarForceZ;

        public IfcPlanarForceMeasure PlanarForceX { get => _PlanarForceX; set => _PlanarForceX = value; }
        public IfcPlanarForceMeasure PlanarForceY { get => _PlanarForceY; set => _PlanarForceY = value; }
        public IfcPlanarForceMeasure PlanarForceZ { get => _PlanarForceZ; set => _PlanarForceZ = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base call resets the counter again and then reads the inherited attributes. The
            // three reads below continue from where it stops: positions n, n+1 and n+2 if the base
            // leaves the counter at n.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadStatic
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadPlanarForce
            _PlanarForceX = ifcFile.GetTypedItem<IfcPlanarForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PlanarForceY = ifcFile.GetTypedItem<IfcPlanarForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PlanarForceZ = ifcFile.GetTypedItem<IfcPlanarForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Must write the components in the same order the parse reads them, because attribute
        /// positions are counted, not named.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadStatic
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadPlanarForce
            ifcFile.RepresentAttribute(_PlanarForceX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PlanarForceY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PlanarForceZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
