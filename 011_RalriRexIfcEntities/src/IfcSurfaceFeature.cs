/*
 * Adds an optional predefined type to a feature element. It is parsed after the base attributes
 * and written after the base output at the next position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceFeature : IfcFeatureElement
    {
        // SELF\IfcSurfaceFeature.PredefinedType : optional enumerator
        protected IfcSurfaceFeatureTypeEnum? _PredefinedType;
        public IfcSurfaceFeatureTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A null result is stored as null because the field is nullable; MARK is only passed
            // through as an argument to GetNullableEnumItem.
            _PredefinedType = (IfcSurfaceFeatureTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSurfaceFeatureTypeEnum.MARK);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
