/*
 * Models a static temperature load as three thermodynamic temperature measures: DeltaTConstant,
 * DeltaTY and DeltaTZ. They are read from and written to the STEP record after the inherited
 * IfcStructuralLoadStatic attributes, in that order on both paths.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadTemperature : IfcStructuralLoadStatic
    {
        protected IfcThermodynamicTemperatureMeasure _DeltaTConstant;
        protected IfcThermodynamicTemperatureMeasure _DeltaTY;
        protected IfcThermodynamicTemperatureMeasure _DeltaTZ;

        public IfcThermodynamicTemperatureMeasure DeltaTConstant { get => _DeltaTConstant; set => _DeltaTConstant = value; }
        public IfcThermodynamicTemperatureMeasure DeltaTY { get => _DeltaTY; set => _DeltaTY = value; }
        public IfcThermodynamicTemperatureMeasure DeltaTZ { get => _DeltaTZ; set => _DeltaTZ = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base parse resets the counter and reads the inherited attributes. The three
            // reads then take consecutive positions n, n+1 and n+2, with DeltaTConstant first and
            // DeltaTZ last.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadStatic
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadTemperature
            _DeltaTConstant = ifcFile.GetTypedItem<IfcThermodynamicTemperatureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DeltaTY = ifcFile.GetTypedItem<IfcThermodynamicTemperatureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DeltaTZ = ifcFile.GetTypedItem<IfcThermodynamicTemperatureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Uses the same order as the parse. The counter continues from the base writer rather than
        /// being reset here.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadStatic
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadTemperature
            ifcFile.RepresentAttribute(_DeltaTConstant, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DeltaTY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DeltaTZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
