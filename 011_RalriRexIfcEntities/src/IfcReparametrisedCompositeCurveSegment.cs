/*
 * Extends a composite curve segment with one parameter length, read and written after the
 * inherited segment attributes on the shared attribute counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcReparametrisedCompositeCurveSegment : IfcCompositeCurveSegment
    {
        /// <summary>
        /// Starts at 0.0 until a parse or the setter replaces it.
        /// </summary>
        protected IfcParameterValue _ParamLength = (IfcParameterValue)0.0;
        public IfcParameterValue ParamLength
        {
            get
            {
                return _ParamLength;
            }
            set
            {
                _ParamLength = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);
            // Read as a typed value, not a reference, from the slot after the last inherited
            // attribute.
            _ParamLength = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_ParamLength, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }

}
