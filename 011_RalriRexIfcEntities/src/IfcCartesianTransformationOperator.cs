using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANTRANSFORMATIONOPERATOR --
    /// <para />NOTE 1    The cartesian transformation may be based on a two dimensional or a three dimensional coordinate system.
    /// </summary>
    public abstract class IfcCartesianTransformationOperator : IfcGeometricRepresentationItem
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// The file order is Axis1, Axis2, LocalOrigin, Scale. Parse and generate must keep this
        /// order, because attributes are matched by position.
        /// </summary>
        protected IfcDirection _Axis1;
        protected IfcDirection _Axis2;
        protected IfcCartesianPoint _LocalOrigin;
        /// <summary>
        /// Optional, so null means no scale is given; the documented default of 1.0 is not applied
        /// here.
        /// </summary>
        protected IfcReal _Scale;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// [Optional] Axis1: The image of the local X axis under the transformation.
        /// </summary>
        public IfcDirection Axis1 { get => _Axis1; set => _Axis1 = value; }
        /// <summary>
        /// [Optional] Axis2: The image of the local Y axis under the transformation.
        /// </summary>
        public IfcDirection Axis2 { get => _Axis2; set => _Axis2 = value; }
        /// <summary>
        /// LocalOrigin: The location of the local origin.
        /// </summary>
        public IfcCartesianPoint LocalOrigin { get => _LocalOrigin; set => _LocalOrigin = value; }
        /// <summary>
        /// [Optional] Scale: The scale factor for this operator. If omitted a default of 1.0 is used, which signifies no scaling at all.
        /// </summary>
        public IfcReal Scale { get => _Scale; set => _Scale = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Each read advances _AttributeNo, so reordering these lines would misassign
            // attributes.
            _Axis1 = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Axis2 = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LocalOrigin = ifcFile.GetReferenceItem<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Scale is read last among the base attributes; the subclasses' Scale2, Scale3 and
            // Axis3 follow it.
            _Scale = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in exactly the parsing order, so that output re-parses to the same values.
            ifcFile.RepresentAttribute(_Axis1, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Axis2, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LocalOrigin, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Scale, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
