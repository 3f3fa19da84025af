using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTubeBundle
    /// The functions of IfcTubeBundle consist of extracting heat energy from the surrounding environment and transferring it to a fluids, such as refrigerant, or vice-versa. In the process, the fluids cycles through a phase change.  Heat exchange between these two elements takes place via a transfer component such as fins (plates) or tubes (coils).
    /// </summary>
    /// IFC4 Entity
    public class IfcTubeBundle : IfcEnergyConversionDevice
    {
        /// <summary>
        /// .FINNED. Consists of a matrix of tubes with fins placed around their perimeter.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcTubeBundleTypeEnum
        protected IfcTubeBundleTypeEnum? _PredefinedType = null;

        /// <summary>
        /// Property PredefinedType of Class IfcTubeBundle. .FINNED. Consists of a matrix of tubes with fins placed around their perimeter.
        /// </summary>
        /// IFC4 Attribute item9: OPTIONAL IfcTubeBundleTypeEnum
        public IfcTubeBundleTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    /// <summary>
	    /// The occurrence's PredefinedType is optional. GetNullableEnumItem returns null for an
	    /// absent value, and null is kept in the nullable field.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // FINNED only tells GetNullableEnumItem which enum type to parse into. It is not used
		    // as a fallback value.
		    _PredefinedType = (IfcTubeBundleTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTubeBundleTypeEnum.FINNED);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// IfcTubeBundleType
    /// </summary>
    /// IFC4 Entity
    public class IfcTubeBundleType : IfcEnergyConversionDeviceType
    {
        /// <summary>
        /// This attribute is used to indicate a predefined tube bundle type.
        /// </summary>
        /// IFC4 Attribute item9: IfcTubeBundleTypeEnum
        protected IfcTubeBundleTypeEnum _PredefinedType = IfcTubeBundleTypeEnum.NOTDEFINED;

        /// <summary>
        /// Property PredefinedType of Class IfcTubeBundleType. This attribute is used to indicate a predefined tube bundle type.
        /// </summary>
        /// IFC4 Attribute item9: IfcTubeBundleTypeEnum
        public IfcTubeBundleTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

	    /// <summary>
	    /// The type object's PredefinedType is mandatory, so it is read with GetEnumItem into a
	    /// non-nullable field. Its default is NOTDEFINED.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // FINNED supplies the enum type for parsing here too, and it does not become the
		    // default.
		    _PredefinedType = (IfcTubeBundleTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTubeBundleTypeEnum.FINNED);
	    }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
