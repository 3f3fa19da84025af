using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CABLESEGMENTTYPE \ COMPLEX, DEFINED : Cable Segment Type
    /// <para />Cable segment type define a particular type that is common to instances of cable segment. This includes specific product data which is common to all cable segments of that type.
    /// </summary>
    public class IfcCableSegmentType : IfcFlowSegmentType
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Non-nullable, so a type object always carries a value, and NOTDEFINED covers the
        /// unspecified case.
        /// </summary>
        protected IfcCableSegmentTypeEnum _PredefinedType = IfcCableSegmentTypeEnum.NOTDEFINED;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Predefined generic type for a cable segment that is specified in an enumeration. There may be a property set given specifying the type of cable segment that is either predefined or user defined in addition to the predefined generic types.
        /// </summary>
        public IfcCableSegmentTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast to the non-nullable enum relies on GetEnumItem always returning a value.
            _PredefinedType = (IfcCableSegmentTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableSegmentTypeEnum.BUSBARSEGMENT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Appended after the base attributes, in the same position it is read from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
