using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>IfcPumpType defines a general type specification for all occurrences (instacnes) of IfcPump.</para>
    /// </summary>
    /// <remarks>
    /// <para>[introduced in IFC4]</para>
    /// </remarks>
    public class IfcPumpType : IfcFlowMovingDeviceType
    {
        /// <summary>
        /// Required on the type, with NOTDEFINED as the starting value, so there is always
        /// something to write.
        /// </summary>
        protected IfcPumpTypeEnum _PredefinedType = IfcPumpTypeEnum.NOTDEFINED;
        /// <summary>
        /// <para>ENTITY IfcPumpType</para>
        /// <para>PredefinedType: Identifies the predefined types of a pump element type from which the type required may be set.</para>
        /// </summary>
        public IfcPumpTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPumpType")~
            // @ParceStepRepresentation[$]
            _AttributeNo = 1;
            // PredefinedType is the last attribute and is read after all the base ones.
            base.ParceStepRepresentation(ifcFile);
            // The non-nullable read always leaves an enum member in the field. CIRCULATOR is the
            // argument given to the parser.
            _PredefinedType = (IfcPumpTypeEnum)
              ifcFile.GetEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcPumpTypeEnum.CIRCULATOR);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // This follows the base attributes, matching the parse order.
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
