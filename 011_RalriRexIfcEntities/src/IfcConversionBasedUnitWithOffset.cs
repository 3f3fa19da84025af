/*
 * Extends a conversion-based unit with a single real offset, which is read and written after every
 * attribute that the base chain handles.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcConversionBasedUnitWithOffset : IfcConversionBasedUnit
    {
        /// <summary>
        /// Defaults to 0 until parsed or set.
        /// </summary>
        protected IfcReal _ConversionOffset = 0;

        public IfcReal ConversionOffset { set { _ConversionOffset = value; } get { return _ConversionOffset; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // This read comes after base.ParceStepRepresentation has consumed Name,
            // ConversionFactor and the attributes above them, so it is the last one read for this
            // record.
            _ConversionOffset = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ConversionOffset, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
