using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     The construction product resource type defines pre-defined value types for the ifc construction product resource
    ///     element.
    /// </summary>
    public class IfcConstructionProductResourceType : IfcConstructionResourceType
    {
        // required
        // IfcConstructionProductResourceTypeEnum
        protected IfcConstructionProductResourceTypeEnum _PredefinedType = IfcConstructionProductResourceTypeEnum.NOTDEFINED;
        /// <summary>
        ///     PredefinedType identifies the function of a construction product element from a list of commonly occurring
        ///     types. Where the Element Type is stipulated by the IfcConstructionProductResourceTypeEnum, then it is assumed
        ///     that the element shall be exchanged as a complete entity. If the element identifies a list of types that does
        ///     not include the desired type, then the PredefinedType shall be set to USERDEFINED and the ElementType set to
        ///     the
        ///     user type of the construction product element. The interpretation of the PredefinedType depends on the actual
        ///     rolw that the Product plays in a construction operation.
        ///     <p>
        ///         For instance, if the construction product plays the role of a "construction aid" then PredefinedType denotes the
        ///         specific type of construction aid;
        ///         for example, a construction product may be a "construction aid" that is used for "PROTECTION".
        ///     </p>
        ///     <p>
        ///         Alternatively, if the construction product plays the role of "a support for a temporary loading" then the
        ///         PredefinedType attribute denotes the function of this "temporary loading".
        ///         For examples, a construction product may plays the role of a "SHORING" for a "TEMPORARY_LOADING"
        ///     </p>
        /// </summary>
        public IfcConstructionProductResourceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the resource type attributes come first
        /// and the predefined type comes last.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
            // Read as a non-nullable enum, because the type requires this attribute.
            _PredefinedType = (IfcConstructionProductResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstructionProductResourceTypeEnum.ASSEMBLY);
        }

        /// <summary>
        /// Writes in the same order as the parse, so that round trips keep attribute positions.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
