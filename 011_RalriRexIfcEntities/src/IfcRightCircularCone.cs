/*
 * Holds a cone's height and bottom radius and moves them between the object and its STEP record.
 * Parsing resets the attribute counter and lets the base class read the inherited attributes
 * first. It then reads height and bottom radius at the next two positions. Generation writes them
 * in the same order after the base class.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcRightCircularCone : IfcCsgPrimitive3D
    {
        #region
        protected IfcPositiveLengthMeasure _Height = 0.0;
        protected IfcPositiveLengthMeasure _BottomRadius = 0.0;

        #endregion

        #region Properties

        public IfcPositiveLengthMeasure Height
        {
            get => _Height;
            set => _Height = value;
        }

        public IfcPositiveLengthMeasure BottomRadius
        {
            get => _BottomRadius;
            set => _BottomRadius = value;
        }

        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Starting the counter at 1 gives the inherited reads the leading positions. When base
            // returns, the counter points at the first cone attribute, and each ++ below moves it
            // one slot on.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            _Height = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _BottomRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Height, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_BottomRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion Methods
    }
}
