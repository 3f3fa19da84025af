
/*
 * Keeps a cylinder's height and radius and maps them to and from its STEP record. It follows the
 * cone's pattern: reset the counter, let the base class handle the inherited attributes, then read
 * or write the two own attributes in a fixed order.
 */
namespace RalriRex.IfcEntities
{
    public class IfcRightCircularCylinder : IfcCsgPrimitive3D
    {
        #region
        protected IfcPositiveLengthMeasure _Height = 0.0;
        protected IfcPositiveLengthMeasure _Radius = 0.0;

        #endregion

        #region Properties

        public IfcPositiveLengthMeasure Height { get => _Height; set => _Height = value; }

        public IfcPositiveLengthMeasure Radius { get => _Radius; set => _Radius = value; }



        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Height must be read before radius because each read takes the position the counter
            // holds and then advances it. Swapping these lines would swap the two values.
            _Height = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Height, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Radius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion Methods
    }
}
