using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcQuantityVolume defines an volume quantity, that is the result of quntity takeoff.</para>
    /// <para>A formal proposition restricts the value range of the attribute 'VolumeValue' to positive values (and 0.)</para>
    /// </summary>
    public class IfcQuantityVolume : IfcPhysicalSimpleQuantity
    {
        /// <summary>
        /// Starts at 0.0, which the rule above allows. The setter does not check the range.
        /// </summary>
        protected IfcVolumeMeasure _VolumeValue = (IfcVolumeMeasure)0.0;
        /// <summary>
        /// <para>ENTITY IfcQuantityVolume</para>
        /// <para>VolumeValue: is the value of the quantity taken off as measure. </para>
        /// </summary>
        /// <remarks>
        /// <para>The VolumeValue shall be of the type IfcVolumeMeasure .</para>
        /// </remarks>
        public IfcVolumeMeasure VolumeValue
        {
            get { return _VolumeValue; }
            set { _VolumeValue = value; }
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
            // @ParceStepRepresentation("IfcQuantityVolume")[IfcVolumeMeasureImple]~
            // @ParceStepRepresentation[IfcLabelImple]
            _AttributeNo = 1;
            // Base attributes first, then VolumeValue and Formula, in the order that
            // GenerateStepRepresentation mirrors.
            base.ParceStepRepresentation(ifcFile);
            // Whatever the parser returns replaces the 0.0 start value.
            _VolumeValue = ifcFile.GetTypedItem<IfcVolumeMeasure>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Formula = ifcFile.GetTypedItem<IfcLabel>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // VolumeValue is written before Formula, matching the parse order.
            ifcFile.RepresentAttribute(_VolumeValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Formula,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
