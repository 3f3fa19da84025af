using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityWeight defines an weight quantity, that is the result of quntity takeoff.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'WeightValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityWeight : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// Starts at 0.0, the lowest value the rule above allows. The value is stored and read as
        /// IfcMassMeasure, and the setter does not check the range.
        /// </summary>
        protected IfcMassMeasure _WeightValue = (IfcMassMeasure)0.0;
        /// <summary>
        /// <para>ENTITY IfcQuantityWeight</para>
        /// <para>WeightValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The WeightValue shall be of the type IfcWeightValue . IfcWeightValue is a type for strong typing used as data type for an IFC property (IfcPropertySingleValue) or a quantity value (IfcPhysicalSimpleQuantity), in both cases it identifies the data type as a mass based measure. </para>
        /// <para>IfcMassMeasure shall not be used.</para>
        /// </remarks>
        public IfcMassMeasure WeightValue
        {
            get { return _WeightValue; }
            set { _WeightValue = value; }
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
            // @ParceStepRepresentation("IfcQuantityWeight")[IfcWeightValueImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // Base attributes first, then WeightValue and Formula. Both methods must keep this
            // order so that a written file reads back the same.
            base.ParceStepRepresentation(ifcFile);
            // Read as IfcMassMeasure, the same type the field holds, so it is written back with
            // that type.
            _WeightValue = ifcFile.GetTypedItem<IfcMassMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // WeightValue is written before Formula, matching the parse order.
            ifcFile.RepresentAttribute(_WeightValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
