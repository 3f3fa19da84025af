using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityTime defines a time quantity, that is the result of quntity takeoff.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'TimeValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityTime : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// Starts at 0.0, the lowest value the rule above allows. Negative values are not rejected.
        /// </summary>
        protected IfcTimeMeasure _TimeValue = (IfcTimeMeasure)0.0;
        /// <summary>
        /// <para>ENTITY IfcQuantityTime</para>
        /// <para>TimeValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The TimeValue shall be of the type IfcTimeMeasure .</para>
        /// </remarks>
        public IfcTimeMeasure TimeValue
        {
            get { return _TimeValue; }
            set { _TimeValue = value; }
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
            // @ParceStepRepresentation("IfcQuantityTime")[IfcTimeMeasureImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // Base attributes first, then TimeValue and Formula, in the same order that
            // GenerateStepRepresentation uses.
            base.ParceStepRepresentation(ifcFile);
            // The parsed value replaces the 0.0 default.
            _TimeValue = ifcFile.GetTypedItem<IfcTimeMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // TimeValue is written before Formula, matching the read order.
            ifcFile.RepresentAttribute(_TimeValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
