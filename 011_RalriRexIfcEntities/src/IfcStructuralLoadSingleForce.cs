/*
 * Models a static single force load as three force components and three torque components. They
 * are read from and written to the STEP record after the inherited IfcStructuralLoadStatic
 * attributes. Both directions visit forces X, Y, Z and then moments X, Y, Z using the counter
 * shared with the base classes. IfcStructuralLoadSingleForceWarping appends its warping moment
 * after these six.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadSingleForce : IfcStructuralLoadStatic
    {
        protected IfcForceMeasure _ForceX;
        protected IfcForceMeasure _ForceY;
        protected IfcForceMeasure _ForceZ;
        /// <summary>
        /// Moments are stored as torque measures rather than force measures, so each group is read
        /// with its own GetTypedItem type argument.
        /// </summary>
        protected IfcTorqueMeasure _MomentX;
        protected IfcTorqueMeasure _MomentY;
        protected IfcTorqueMeasure _MomentZ;

        public IfcForceMeasure ForceX { get => _ForceX; set => _ForceX = value; }
        public IfcForceMeasure ForceY { get => _ForceY; set => _ForceY = value; }
        public IfcForceMeasure ForceZ { get => _ForceZ; set => _ForceZ = value; }
        public IfcTorqueMeasure MomentX { get => _MomentX; set => _MomentX = value; }
        public IfcTorqueMeasure MomentY { get => _MomentY; set => _MomentY = value; }
        public IfcTorqueMeasure MomentZ { get => _MomentZ; set => _MomentZ = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base parse resets the counter and reads the inherited attributes. From the
            // position n it leaves, ForceX is read at n and MomentZ at n+5, and a subclass
            // continues at n+6.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadStatic
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleForce
            _ForceX = ifcFile.GetTypedItem<IfcForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ForceY = ifcFile.GetTypedItem<IfcForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ForceZ = ifcFile.GetTypedItem<IfcForceMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _MomentX = ifcFile.GetTypedItem<IfcTorqueMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _MomentY = ifcFile.GetTypedItem<IfcTorqueMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _MomentZ = ifcFile.GetTypedItem<IfcTorqueMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        /// <summary>
        /// This order must stay identical to the parse, since attribute positions are counted
        /// rather than named.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadStatic
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleForce
            ifcFile.RepresentAttribute(_ForceX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ForceY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ForceZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_MomentX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_MomentY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_MomentZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
