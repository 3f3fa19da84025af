using RalriRex.StepFile;
using System;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcProtectiveDevice defines a protecive device, that prevents an overload in a system, e.g. a fuse, a switch, a short-circuit protection device or an earth leakage device.</para>
    /// </summary>
    /// <remarks>
    /// <para>IfcDistributionControlElement and IfcProtectiveDevice are subtypes of IfcDistributionElement. IfcDistributionControlElement is defined in the DistributionElement domain and applicable for above mentioned protective devices.</para>
    /// <para>IfcSensor and IfcProtectiveDevice are subtypes. Both are not in a relation to each other, only the instances can be in a relation that connects both.</para>
    /// <para>E.g. an temperature sensor connected to a switch.</para>
    /// </remarks>
    /// <history>
    /// <para>IFC4 - New entity</para>
    /// </history>
    public class IfcProtectiveDevice : IfcFlowController
    {
        /// <summary>
        /// Optional on the occurrence: null means the attribute was absent, and it is written back
        /// as absent.
        /// </summary>
        protected Nullable<IfcProtectiveDeviceTypeEnum> _PredefinedType;
        /// <summary>
        /// <para>ENTITY IfcProtectiveDevice</para>
        /// <para>PredefinedType: Identifies the predefined types of a protective device element from which the type required may be set.</para>
        /// </summary>
        public Nullable<IfcProtectiveDeviceTypeEnum> PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcProtectiveDevice")~
            // @ParceStepRepresentation[$]
            _AttributeNo = 1;
            // Base attributes are read first. PredefinedType is the last attribute of the record.
            base.ParceStepRepresentation(ifcFile);
            // The enum argument CIRCUITBREAKER is passed to the parser together with the position.
            // Its effect is decided inside GetNullableEnumItem.
            _PredefinedType = (IfcProtectiveDeviceTypeEnum?)
              ifcFile.GetNullableEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The null state of the field is passed through, so an unset type is written as an
            // omitted value.
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
