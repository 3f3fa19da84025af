using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcUnitaryControlElement
    /// IfcUnitaryControlElement comes from and goes to sensing and actuation devices that control appliances and system operation. It indicates the characteristics of the actual device comprising the control.
    /// </summary>
    /// IFC4 Entity
    public class IfcUnitaryControlElement : IfcDistributionControlElement
    {
        /// <summary>
        /// .PredefinedType. Enumeration defining the type of unitary control element.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcUnitaryControlElementTypeEnum
        protected IfcUnitaryControlElementTypeEnum? _PredefinedType = null;

        /// <summary>
        /// Property PredefinedType of Class IfcUnitaryControlElement. .PredefinedType. Enumeration defining the type of unitary control element.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcUnitaryControlElementTypeEnum
        public IfcUnitaryControlElementTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The occurrence type is optional and null when absent. ALARMPANEL only identifies the
		    // enum type to parse into.
		    _PredefinedType = (IfcUnitaryControlElementTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcUnitaryControlElementTypeEnum.ALARMPANEL);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// IfcUnitaryControlElementType
    /// </summary>
    /// IFC4 Entity
    public class IfcUnitaryControlElementType : IfcDistributionControlElementType
    {
        /// <summary>
        /// This attribute is used to indicate a predefined unitary control element type.
        /// </summary>
        /// IFC4 Attribute item9: IfcUnitaryControlElementTypeEnum
        protected IfcUnitaryControlElementTypeEnum _PredefinedType = IfcUnitaryControlElementTypeEnum.NOTDEFINED;

        /// <summary>
        /// Property PredefinedType of Class IfcUnitaryControlElementType. This attribute is used to indicate a predefined unitary control element type.
        /// </summary>
        /// IFC4 Attribute item9: IfcUnitaryControlElementTypeEnum
        public IfcUnitaryControlElementTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The mandatory type enum is read without null support. ALARMPANEL only names the enum
		    // type, and NOTDEFINED is the initial value before parsing.
		    _PredefinedType = (IfcUnitaryControlElementTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcUnitaryControlElementTypeEnum.ALARMPANEL);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
