/*
 * A construction resource for a crew, adding an optional predefined type after the inherited
 * attributes in both reading and writing.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCrewResource : IfcConstructionResource
    {
        /// <summary>
        /// The field is nullable, unlike the one on IfcCrewResourceType, so an occurrence can leave
        /// the predefined type unset.
        /// </summary>
        protected IfcCrewResourceTypeEnum? _PredefinedType;

        public IfcCrewResourceTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast to the nullable enum allows this attribute to come back as null.
            _PredefinedType = (IfcCrewResourceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCrewResourceTypeEnum.OFFICE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
