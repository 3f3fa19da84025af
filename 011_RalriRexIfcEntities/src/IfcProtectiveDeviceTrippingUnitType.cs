using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcProtectiveDeviceTrippingUnitType defines a general type specification for all occurrences (instacnes) of IfcProtectiveDeviceTrippingUnit.</para>
    /// </summary>
    /// <remarks>
    /// <para>[introduced in IFC4]</para>
    /// </remarks>
    public class IfcProtectiveDeviceTrippingUnitType : IfcDistributionControlElementType
    {
        /// <summary>
        /// Not nullable on the type object: new instances start as NOTDEFINED, so a value is always
        /// written.
        /// </summary>
        protected IfcProtectiveDeviceTrippingUnitTypeEnum _PredefinedType
                                = IfcProtectiveDeviceTrippingUnitTypeEnum.NOTDEFINED;
        /// <summary>
        /// <para>ENTITY IfcProtectiveDeviceTrippingUnitType</para>
        /// <para>PredefinedType: Identifies the predefined types of a protective device tripping unit type from which the type required may be set.</para>
        /// </summary>
        public IfcProtectiveDeviceTrippingUnitTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcProtectiveDeviceTrippingUnitType")~
            // @ParceStepRepresentation[$]
            _AttributeNo = 1;
            // PredefinedType is read after all the base attributes, as the last one in the record.
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem returns a plain enum, not a nullable one. The field therefore always
            // holds a member after parsing. ELECTRONIC is the argument passed to the parser.
            _PredefinedType = (IfcProtectiveDeviceTrippingUnitTypeEnum)
              ifcFile.GetEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcProtectiveDeviceTrippingUnitTypeEnum.ELECTRONIC);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the base attributes, in the same position from which it is read.
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
