/*
 * Adds a rounding radius to the rectangle profile and stores it in the STEP attribute that follows
 * the rectangle profile's own attributes.
 */
namespace RalriRex.IfcEntities
{
    public class IfcRoundedRectangleProfileDef:IfcRectangleProfileDef
    {
        #region Fields
        protected IfcPositiveLengthMeasure _RoundingRadius = 0.0;
        #endregion

        #region Properties

        public IfcPositiveLengthMeasure RoundingRadius { get => _RoundingRadius; set => _RoundingRadius=value; }

        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Read only after the base call has consumed the inherited rectangle attributes, so
            // the radius lands on the next free position. Writing keeps the same order.
            _RoundingRadius=ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++,
                ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RoundingRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion Methods
    }
}
