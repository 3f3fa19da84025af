/*
 * Relates a building element to the opening that subtracts from it, as two references read from
 * and written to a STEP record. Both methods defer to the IfcRelDecomposes chain first. They then
 * handle RelatingBuildingElement and RelatedOpeningElement in that order on the shared
 * _AttributeNo counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcRelVoidsElement : IfcRelDecomposes
    {
        protected IfcElement _RelatingBuildingElement;
        public IfcElement RelatingBuildingElement
        {
            get
            {
                return _RelatingBuildingElement;
            }
            set
            {
                _RelatingBuildingElement = value;
            }
        }

        protected IfcFeatureElementSubtraction _RelatedOpeningElement;
        public IfcFeatureElementSubtraction RelatedOpeningElement
        {
            get
            {
                return _RelatedOpeningElement;
            }
            set
            {
                _RelatedOpeningElement = value;
            }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);


            // Order matters: the element is the first slot after the inherited ones and the
            // opening is the next. Swapping these lines would load each reference from the other's
            // slot.
            _RelatingBuildingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedOpeningElement = ifcFile.GetReferenceItem<IfcFeatureElementSubtraction>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // Written in the same order as parsing, so a parsed record written back keeps its
            // attribute positions.
            ifcFile.RepresentAttribute(_RelatingBuildingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedOpeningElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
