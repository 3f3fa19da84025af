/*
 * Reads and writes the two attributes that a structural surface member adds after those of its
 * base class: a predefined type enumeration and a thickness. Parsing resets the shared attribute
 * counter to 1, lets the base read its leading attributes, then reads these two in order.
 * Generation writes them in the same order after the base has written its own.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralSurfaceMember : IfcStructuralMember
    {
        // SELF\IfcStructuralSurfaceMember.PredefinedType : enumerator
        protected IfcStructuralSurfaceMemberTypeEnum _PredefinedType = IfcStructuralSurfaceMemberTypeEnum.NOTDEFINED;
        public IfcStructuralSurfaceMemberTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        // SELF\IfcStructuralSurfaceMember.Thickness : IfcPositiveLengthMeasure
        protected IfcPositiveLengthMeasure _Thickness;
        public IfcPositiveLengthMeasure Thickness { get { return _Thickness; } set { _Thickness = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // This assignment runs on every parse, so the NOTDEFINED initializer is always
            // replaced by the cast result of GetEnumItem.
            _PredefinedType = (IfcStructuralSurfaceMemberTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStructuralSurfaceMemberTypeEnum.BENDING_ELEMENT);
            _Thickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Thickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
