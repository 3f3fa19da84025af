using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityLength defines an length quantity, that is the result of quntity takeoff.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'LengthValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityLength : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// Starts at 0.0, the lowest value the rule above allows. The setter does not reject
        /// negative lengths.
        /// </summary>
        protected IfcLengthMeasure _LengthValue = (IfcLengthMeasure)0.0;
        /// <summary>
        /// <para>ENTITY IfcQuantityLength</para>
        /// <para>LengthValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The Unit shall be of the type IFCLENGTHMEASURE .</para>
        /// </remarks>
        public IfcLengthMeasure LengthValue
        {
            get { return _LengthValue; }
            set { _LengthValue = value; }
        }
        protected IfcLabel _Formula;
        /// <summary>
        /// <para> Formula: is the expression of the quantity as text given for formulaic representation such as (B*H) as a text, or an expression attached.</para>
        /// </summary>
        /// <remarks>
        /// <para>The property 'Unit' is optionally given by the property unit assigned from the property set definition and can be overriden. </para>
        /// </remarks>
        public IfcLabel Formula
        {
            get { return _Formula; }
            set { _Formula = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcQuantityLength")[IfcLengthMeasureImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // Base attributes first, then LengthValue and Formula in that fixed order.
            base.ParceStepRepresentation(ifcFile);
            // Whatever the parser returns for this position replaces the 0.0 start value.
            _LengthValue = ifcFile.GetTypedItem<IfcLengthMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // LengthValue is written before Formula, the same order used when parsing.
            ifcFile.RepresentAttribute(_LengthValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
