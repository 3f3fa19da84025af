/*
 * Holds a colour as three normalised-ratio components and exchanges them with a STEP record. The
 * base chain first handles the colour specification's attributes, including the name, and then the
 * red, green and blue values take the next three positions, read and written in the same order.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColourRgb, ifc data type ENTITY. 
    /// </summary>
    public class IfcColourRgb : IfcColourSpecification
    {
        /// <summary>
        /// Each component is filled only by parsing or by its setter; nothing here checks its
        /// range.
        /// </summary>
        protected IfcNormalisedRatioMeasure _Red;
        protected IfcNormalisedRatioMeasure _Green;
        protected IfcNormalisedRatioMeasure _Blue;

        public IfcNormalisedRatioMeasure Red
        {
            get { return _Red; }
            set { _Red = value; }
        }

        public IfcNormalisedRatioMeasure Green
        {
            get { return _Green; }
            set { _Green = value; }
        }

        public IfcNormalisedRatioMeasure Blue
        {
            get { return _Blue; }
            set { _Blue = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The order of these three reads sets which file position each colour takes: if the
            // base ends at position k, Red is k, Green k+1 and Blue k+2.
            _Red = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Green = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Blue = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The writes repeat the read order; swapping two of them would exchange the colour
            // components in the written record.
            ifcFile.RepresentAttribute(_Red, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Green, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Blue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
