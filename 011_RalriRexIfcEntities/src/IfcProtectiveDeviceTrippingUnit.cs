using RalriRex.StepFile;
using System;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcProtectiveDeviceTrippingUnit the unit to trip a protective device, e.g. current transformers like summation current transformers, voltage transformers.</para>
    /// </summary>
    /// <remarks>
    /// <para>Example for current transformers: A current transformer (CT) is used to reduce currents to a measurable value. A standard CT can be used in the working range. Protection CTs are used to detect overcurrents.</para>
    /// <para>They are not having a linear transfer characteristic, since they are required to measure high currents, when protecting devices are switching off.</para>
    /// <para>Selection is made between voltage transformers and power transformers using PredefinedType attribute. The relationship to protective device is given through the IfcRelConnectsWithRealizingElements relationship.</para>
    /// </remarks>
    public class IfcProtectiveDeviceTrippingUnit : IfcDistributionControlElement
    {
        /// <summary>
        /// Nullable so that an omitted attribute on the occurrence stays apart from any enum
        /// member.
        /// </summary>
        protected
        Nullable<IfcProtectiveDeviceTrippingUnitTypeEnum> _PredefinedType;
        /// <summary>
        /// <para>ENTITY IfcProtectiveDeviceTrippingUnit</para>
        /// <para>PredefinedType: Identifies the predefined types of a protective device tripping unit element from which the type required may be set.</para>
        /// </summary>
        public Nullable<IfcProtectiveDeviceTrippingUnitTypeEnum> PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcProtectiveDeviceTrippingUnit")~
            // @ParceStepRepresentation[$]
            _AttributeNo = 1;
            // The base reads its attributes first. PredefinedType is read last, and the write
            // order below follows it.
            base.ParceStepRepresentation(ifcFile);
            // The argument ELECTRONIC is handed to GetNullableEnumItem together with the position.
            // How it is used is decided there.
            _PredefinedType = (IfcProtectiveDeviceTrippingUnitTypeEnum?)
              ifcFile.GetNullableEnumItem
                         (_StepId, _AttributeNo++, ref _StepRepresentation
                          , IfcProtectiveDeviceTrippingUnitTypeEnum.ELECTRONIC);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // A null field is passed through as is, to be written as an absent value.
            ifcFile.RepresentAttribute(_PredefinedType,
                _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


    }

}
