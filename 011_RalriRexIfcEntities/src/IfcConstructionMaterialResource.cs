using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Material resources are resources that represent substances that are permanent or temporary. They are able to
    ///     either become part of a production process or assist on a temporary basis by becoming included as a component of a
    ///     process or being affected by the process.
    /// </summary>
    public class IfcConstructionMaterialResource : IfcConstructionResource
    {
        // optional
        //  IfcConstructionMaterialResourceTypeEnum
        protected IfcConstructionMaterialResourceTypeEnum? _PredefinedType;
        /// <summary>
        ///     PredefinedType identifies the function of a construction material element from a list of commonly occurring
        ///     types. Where the Element Type is stipulated by the IfcConstructionMaterialResourceTypeEnum, then it is assumed
        ///     that the element shall be exchanged as a complete entity. If the element identifies a list of types that does
        ///     not include the desired type, then the PredefinedType shall be set to USERDEFINED and the ElementType set to
        ///     the user type of the construction material element.
        /// </summary>
        public IfcConstructionMaterialResourceTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the predefined type takes the position
        /// after the resource attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // Nullable because the attribute is optional. An absent value leaves the property null
            // rather than defaulting it.
            _PredefinedType = (IfcConstructionMaterialResourceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstructionMaterialResourceTypeEnum.AGGREGATES);
        }

        /// <summary>
        /// Writes the predefined type after the base attributes, keeping the parse order.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
