/*
 * Models a static linear force load as three force components and three moment components. They
 * sit in the STEP record after the attributes inherited through IfcStructuralLoadStatic. Parsing
 * and generation walk the same six positions in the same order, forces X, Y, Z before moments X,
 * Y, Z, using the counter shared with the base classes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadLinearForce : IfcStructuralLoadStatic
    {
        /// <summary>
        /// Each component keeps its default value until it is parsed or assigned through its
        /// property.
        /// </summary>
        protected IfcLinearForceMeasure _LinearForceX;
        protected IfcLinearForceMeasure _LinearForceY;
        protected IfcLinearForceMeasure _LinearForceZ;
        protected IfcLinearMomentMeasure _LinearMomentX;
        protected IfcLinearMomentMeasure _LinearMomentY;
        protected IfcLinearMomentMeasure _LinearMomentZ;

        public IfcLinearForceMeasure LinearForceX { get => _LinearForceX; set => _LinearForceX = value; }
        public IfcLinearForceMeasure LinearForceY { get => _LinearForceY; set => _LinearForceY = value; }
        public IfcLinearForceMeasure LinearForceZ { get => _LinearForceZ; set => _LinearForceZ = value; }
        public IfcLinearMomentMeasure LinearMomentX { get => _LinearMomentX; set => _LinearMomentX = value; }
        public IfcLinearMomentMeasure LinearMomentY { get => _LinearMomentY; set => _LinearMomentY = value; }
        public IfcLinearMomentMeasure LinearMomentZ { get => _LinearMomentZ; set => _LinearMomentZ = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base parse resets the counter and reads the inherited attributes. If it leaves
            // the counter at n, LinearForceX is read from position n and LinearMomentZ from n+5,
            // and the counter ends at n+6.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadStatic
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadLinearForce
            _LinearForceX = ifcFile.GetTypedItem<IfcLinearForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LinearForceY = ifcFile.GetTypedItem<IfcLinearForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LinearForceZ = ifcFile.GetTypedItem<IfcLinearForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LinearMomentX = ifcFile.GetTypedItem<IfcLinearMomentMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LinearMomentY = ifcFile.GetTypedItem<IfcLinearMomentMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LinearMomentZ = ifcFile.GetTypedItem<IfcLinearMomentMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the six components in the parse order so that a generated record reads back into
        /// the same fields. The counter carries on from the base writer without being reset here.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadStatic
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadLinearForce
            ifcFile.RepresentAttribute(_LinearForceX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LinearForceY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LinearForceZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LinearMomentX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LinearMomentY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LinearMomentZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
