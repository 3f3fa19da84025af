using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: An IfcPropertySingleValue is a property with a single value.</para>
    /// </summary>
    /// <remarks>
    /// <para>It holds an optional value, or a string value that is denoted as literal (e.g. the literal given in a list of values).</para>
    /// </remarks>
    public class IfcPropertySingleValue : IfcSimpleProperty
    {
        /// <summary>
        /// Either member of the pair may be absent: a null value and a null unit are both written
        /// back as given.
        /// </summary>
        protected IfcValue _NominalValue;
        /// <summary>
        /// <para>ENTITY IfcPropertySingleValue</para>
        /// <para>NominalValue: a nominal value for this property.</para>
        /// </summary>
        public IfcValue NominalValue
        {
            get { return _NominalValue; }
            set { _NominalValue = value; }
        }
        protected IfcUnit _Unit;
        /// <summary>
        /// <para>Unit: an optional unit for the nominal value.</para>
        /// </summary>
        public IfcUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPropertySingleValue")[IfcValueSelectImple]~
            // @ParceStepRepresentation[IfcUnitSelectImple]
            _AttributeNo = 1;
            // Base attributes come first in the record. NominalValue and Unit follow in that
            // order.
            base.ParceStepRepresentation(ifcFile);
            // Read as a select, so the concrete value type comes from the step text and not from
            // this class.
            _NominalValue = ifcFile.GetSelectItem<IfcValue>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Unit = ifcFile.GetSelectItem<IfcUnit>
                             (_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The write order must stay NominalValue then Unit, the same order in which they are
            // parsed.
            ifcFile.RepresentAttribute(_NominalValue,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Unit,
                          _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
