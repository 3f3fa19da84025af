using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     The construction material resource type defines pre-defined value types for the ifc construction material
    ///     resource element.
    /// </summary>
    public class IfcConstructionMaterialResourceType : IfcConstructionResourceType
    {
        // required
        // IfcConstructionMaterialResourceTypeEnum
        protected IfcConstructionMaterialResourceTypeEnum _PredefinedType = IfcConstructionMaterialResourceTypeEnum.NOTDEFINED;
        /// <summary>
        ///     PredefinedType identifies the function of a construction material element from a list of commonly occurring
        ///     types. Where the Element Type is stipulated by the IfcConstructionMaterialResourceTypeEnum, then it is assumed
        ///     that the element shall be exchanged as a complete entity. If the element identifies a list of types that does
        ///     not include the desired type, then the PredefinedType shall be set to USERDEFINED and the ElementType set to
        ///     the
        ///     user type of the construction material element.
        /// </summary>
        public IfcConstructionMaterialResourceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, and the predefined type is read last.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
            // Parsed as a non-nullable value, because the type attribute is required, unlike the
            // optional one on the resource.
            _PredefinedType = (IfcConstructionMaterialResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstructionMaterialResourceTypeEnum.AGGREGATES);
        }

        /// <summary>
        /// Keeps the same attribute order as the parse.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
