/*
 * Surface action that adds an optional projected-or-true length flag and a predefined activity
 * type after the inherited IfcStructuralAction attributes. The flag is a nullable enum, so the
 * field can hold null as well as an enum member.
 */
using RalriRex.StepFile;
using System;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralSurfaceAction : IfcStructuralAction
    {
        protected IfcStructuralSurfaceActivityTypeEnum _PredefinedType = IfcStructuralSurfaceActivityTypeEnum.NOTDEFINED;
        protected Nullable<IfcProjectedOrTrueLengthEnum> _ProjectedOrTrue;

        /// <summary>
        /// The properties are declared in the opposite order from the record. The record order
        /// comes from the parse and write methods, with ProjectedOrTrue first.
        /// </summary>
        public Nullable<IfcProjectedOrTrueLengthEnum> ProjectedOrTrue { get => _ProjectedOrTrue; set => _ProjectedOrTrue = value; }
        public IfcStructuralSurfaceActivityTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // After the base parse leaves the counter at n, ProjectedOrTrue is read from position
            // n through the nullable enum reader, and PredefinedType from n+1.
            _AttributeNo = 1;

            // representation of entity IfcStructuralAction
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralSurfaceAction
            _ProjectedOrTrue = (Nullable<IfcProjectedOrTrueLengthEnum>)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcProjectedOrTrueLengthEnum.PROJECTED_LENGTH);
            _PredefinedType = (IfcStructuralSurfaceActivityTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStructuralSurfaceActivityTypeEnum.CONST);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralAction
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralSurfaceAction
            ifcFile.RepresentAttribute(_ProjectedOrTrue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
