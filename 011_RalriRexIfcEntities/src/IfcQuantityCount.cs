using RalriRex.StepFile;
using System;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityCount defines a quantity of a countable item, such as the number of doors provided on an element type (such as IfcDoor) or the number of building occupants.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'CountValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityCount : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// A count kept in a measure type and started from a double, 0.0. The value is neither
        /// rounded nor checked to be a whole number.
        /// </summary>
        protected IfcCountMeasure _CountValue = (IfcCountMeasure)0.0;
        /// <summary>
        /// <para> ENTITY IfcQuantityCount</para>
        /// <para>CountValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The CountValue shall be of the type IfcCountMeasure . In order to use the quantity based on count type the unit definition parameter IfcMeasureValue is set to ".USERDEFINED." and the UserDefinedType is set to 'COUNT'. </para>
        /// </remarks>
        public IfcCountMeasure CountValue
        {
            get { return _CountValue; }
            // No check is made here: negative or fractional counts are stored as given.
            set { _CountValue = value; }
        }
        protected IfcLabel _Formula;
        /// <summary>
        /// <para> Formula: is the expression of the quantity as text given for formulaic representation such as (B*H) as a text, or an expression attached.</para>
        /// </summary>
        /// <remarks>
        /// <para>The property 'Unit' is optionally given by the property unit assigned from the property set definition and can be overriden. </para>
        /// </remarks>
        /// <history>
        /// <para>IFC2x4 - Attribute Unit moved from supertype IfcPhysicalSimpleQuantity to IfcPhysicalSimpleQuantity.</para>
        /// </history>
        public IfcLabel Formula
        {
            get { return _Formula; }
            set { _Formula = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcQuantityCount")[IfcCountMeasureImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // After the base attributes, the record holds CountValue and then Formula. Keep the
            // same order in GenerateStepRepresentation.
            base.ParceStepRepresentation(ifcFile);
            // Whatever the parser returns replaces the 0.0 start value.
            _CountValue = ifcFile.GetTypedItem<IfcCountMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // CountValue is written before Formula, matching the parse order.
            ifcFile.RepresentAttribute(_CountValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
