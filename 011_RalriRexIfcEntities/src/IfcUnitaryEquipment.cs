using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcUnitaryEquipment
    /// The functions of IfcUnitaryEquipment consist of extracting heat energy from the surrounding environment and transferring it to a fluids, such as refrigerant, or vice-versa. In the process, the fluids cycles through a phase change.  Heat exchange between these two elements takes place via a transfer component such as fins (plates) or tubes (coils).
    /// </summary>
    /// IFC4 Entity
    public class IfcUnitaryEquipment : IfcEnergyConversionDevice
    {
        /// <summary>
        /// .AIRHANDLER. The additional function of an IfcUnitaryEquipment is to supply conditioned air to the zone or zones that it serves.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcUnitaryEquipmentTypeEnum
        protected IfcUnitaryEquipmentTypeEnum? _PredefinedType = null;

        /// <summary>
        /// Property PredefinedType of Class IfcUnitaryEquipment. .AIRHANDLER. The additional function of an IfcUnitaryEquipment is to supply conditioned air to the zone or zones that it serves.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcUnitaryEquipmentTypeEnum
        public IfcUnitaryEquipmentTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The occurrence type is optional and stays null when absent. AIRHANDLER only
		    // identifies the enum type to parse into.
		    _PredefinedType = (IfcUnitaryEquipmentTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcUnitaryEquipmentTypeEnum.AIRHANDLER);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// IfcUnitaryEquipmentType
    /// </summary>
    /// IFC4 Entity
    public class IfcUnitaryEquipmentType : IfcEnergyConversionDeviceType
    {
        /// <summary>
        /// This attribute is used to indicate a predefined unitary equipment type.
        /// </summary>
        /// IFC4 Attribute item9: IfcUnitaryEquipmentTypeEnum
        protected IfcUnitaryEquipmentTypeEnum _PredefinedType = IfcUnitaryEquipmentTypeEnum.NOTDEFINED;

        /// <summary>
        /// Property PredefinedType of Class IfcUnitaryEquipmentType. This attribute is used to indicate a predefined unitary equipment type.
        /// </summary>
        /// IFC4 Attribute item9: IfcUnitaryEquipmentTypeEnum
        public IfcUnitaryEquipmentTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The mandatory type enum is read. AIRHANDLER only names the enum type, while
		    // NOTDEFINED is the initial value.
		    _PredefinedType = (IfcUnitaryEquipmentTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcUnitaryEquipmentTypeEnum.AIRHANDLER);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
