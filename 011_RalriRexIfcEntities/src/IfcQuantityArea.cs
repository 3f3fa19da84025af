using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityArea defines an area quantity, that is the result of quntity takeoff.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'AreaValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityArea : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// Starts at 0.0, which is the lowest value the rule above allows, so a new instance is
        /// within range before anything is set. Negative values are not checked.
        /// </summary>
        protected IfcAreaMeasure _AreaValue = (IfcAreaMeasure)0.0;
        /// <summary>
        /// <para>ENTITY IfcQuantityArea</para>
        /// <para>AreaValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The AreaValue shall be of the type IfcAreaMeasure .</para>
        /// </remarks>
        public IfcAreaMeasure AreaValue
        {
            // The setter accepts any value, including a negative one.
            get { return _AreaValue; }
            set { _AreaValue = value; }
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
            // @ParceStepRepresentation("IfcQuantityArea")[IfcAreaMeasureImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // After the base quantity attributes, the record holds the area value and then
            // Formula. The write method keeps the same order.
            base.ParceStepRepresentation(ifcFile);
            // The value replaces the 0.0 default with whatever the parser returns for this
            // position.
            _AreaValue = ifcFile.GetTypedItem<IfcAreaMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The area is written before Formula, matching the read order.
            ifcFile.RepresentAttribute(_AreaValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
