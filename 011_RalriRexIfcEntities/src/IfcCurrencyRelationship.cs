/*
 * Links two monetary units with an exchange rate, the date-time of that rate and the library it
 * came from. Parsing first reads the base relationship attributes. It then reads these five in
 * order: two unit references, the rate and the date-time as typed values, and the source as a
 * reference. Generation writes the same five in the same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCurrencyRelationship : IfcResourceLevelRelationship
    {
        /// <summary>
        /// Both unit fields share a type, so only the order of the two reads decides which unit is
        /// relating and which is related; exchanging the lines would invert the pair with no error.
        /// </summary>
        protected IfcMonetaryUnit _RelatingMonetaryUnit;
        protected IfcMonetaryUnit _RelatedMonetaryUnit;
        protected IfcPositiveRatioMeasure _ExchangeRate;
        protected IfcDateTime _RateDateTime;
        protected IfcLibraryInformation _RateSource;

        public IfcMonetaryUnit RelatingMonetaryUnit { set { _RelatingMonetaryUnit = value; } get { return _RelatingMonetaryUnit; } }
        public IfcMonetaryUnit RelatedMonetaryUnit { set { _RelatedMonetaryUnit = value; } get { return _RelatedMonetaryUnit; } }
        public IfcPositiveRatioMeasure ExchangeRate { set { _ExchangeRate = value; } get { return _ExchangeRate; } }
        public IfcDateTime RateDateTime { set { _RateDateTime = value; } get { return _RateDateTime; } }
        public IfcLibraryInformation RateSource { set { _RateSource = value; } get { return _RateSource; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // If the base consumes n attributes, RelatingMonetaryUnit comes from n+1, ExchangeRate
            // from n+3 and RateSource from n+5.
            _RelatingMonetaryUnit = ifcFile.GetReferenceItem<IfcMonetaryUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedMonetaryUnit = ifcFile.GetReferenceItem<IfcMonetaryUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The rate and the date-time are typed values read with GetTypedItem, while the two
            // units and RateSource are references read with GetReferenceItem.
            _ExchangeRate = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RateDateTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RateSource = ifcFile.GetReferenceItem<IfcLibraryInformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes mirror the reads one for one, so moving a line here without moving its
            // counterpart in the parse method would shift values between positions.
            ifcFile.RepresentAttribute(_RelatingMonetaryUnit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedMonetaryUnit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ExchangeRate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RateDateTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RateSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
