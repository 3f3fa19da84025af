using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcProtectiveDeviceType defines a general type specification for all occurrences (instances) of IfcProtectiveDevice.</para>
    /// </summary>
    /// <remarks>
    /// <para>[introduced in IFC4]</para>
    /// </remarks>
    public class IfcProtectiveDeviceType : IfcFlowControllerType
    {
        /// <summary>
        /// A required value. A type built in code starts as NOTDEFINED until a value is set.
        /// </summary>
        protected IfcProtectiveDeviceTypeEnum _PredefinedType
                                = IfcProtectiveDeviceTypeEnum.NOTDEFINED;
        /// <summary>
        /// <para>PredefinedType: Identifies the predefined types of a protective device element type from which the type required may be set.</para>
        /// </summary>
        public IfcProtectiveDeviceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcProtectiveDeviceType")~
            // @ParceStepRepresentation[IfcProtectiveDeviceTypeEnumImple]
            _AttributeNo = 1;
            // The base attributes come first, and PredefinedType follows as the final attribute.
            base.ParceStepRepresentation(ifcFile);
            // Uses the non-nullable GetEnumItem, and CIRCUITBREAKER is passed as the extra
            // argument. The field always ends up with an enum value.
            _PredefinedType = (IfcProtectiveDeviceTypeEnum)
              ifcFile.GetEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
