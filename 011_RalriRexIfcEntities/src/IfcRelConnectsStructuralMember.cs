namespace RalriRex.IfcEntities
{
    ///<summary>Defines the connection of structural members to other structural members or to structural connections.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatingStructuralMember"/>;
    ///[6] <see cref="RelatedStructuralConnection"/>;
    ///[7] <see cref="AppliedCondition"/>;
    ///[8] <see cref="AdditionalConditions"/>;
    ///[9] <see cref="SupportedLength"/>;
    ///[10]<see cref="ConditionCoordinateSystem"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelConnectsStructuralMember : IfcRelConnects
    {
        /// <summary>The structural member to which the connection relationship is applied.</summary>
        protected IfcStructuralMember _RelatingStructuralMember;

        /// <summary>The structural connection to which the relationship is applied.</summary>
        protected IfcStructuralConnection _RelatedStructuralConnection;

        /// <summary>The boundary condition that is imposed as a part of the relationship.</summary>
        protected IfcBoundaryCondition _AppliedCondition;

        /// <summary>Additional structural conditions that describe the connection between the structural member and the structural connection.</summary>
        protected IfcStructuralConnectionCondition _AdditionalConditions;

        /// <summary>Portion of the member length that is supported by the connection.</summary>
        protected IfcLengthMeasure _SupportedLength;

        /// <summary>Coordinate system in which conditions are applied</summary>
        protected IfcAxis2Placement3D _ConditionCoordinateSystem;

        #region Properties

        /// <summary>The structural member to which the connection relationship is applied.</summary>
        public IfcStructuralMember RelatingStructuralMember
        {
            get => _RelatingStructuralMember;
            set => _RelatingStructuralMember = value;
        }
        /// <summary>The structural connection to which the relationship is applied.</summary>
        public IfcStructuralConnection RelatedStructuralConnection
        {
            get => _RelatedStructuralConnection;
            set => _RelatedStructuralConnection = value;
        }
        /// <summary>The boundary condition that is imposed as a part of the relationship.</summary>
        public IfcBoundaryCondition AppliedCondition
        {
            get => _AppliedCondition;
            set => _AppliedCondition = value;
        }
        /// <summary>Additional structural conditions that describe the connection between the structural member and the structural connection.</summary>
        public IfcStructuralConnectionCondition AdditionalConditions
        {
            get => _AdditionalConditions;
            set => _AdditionalConditions = value;
        }
        /// <summary>Portion of the member length that is supported by the connection.</summary>
        public IfcLengthMeasure SupportedLength
        {
            get => _SupportedLength;
            set => _SupportedLength = value;
        }
        /// <summary>Coordinate system in which conditions are applied</summary>
        public IfcAxis2Placement3D ConditionCoordinateSystem
        {
            get => _ConditionCoordinateSystem;
            set => _ConditionCoordinateSystem = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. Then the six member attributes are read at
        /// positions 5 to 10. IfcRelConnectsWithEccentricity continues from 11, so this order must
        /// not change.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The member and the connection are read first and in this order. Every later
            // attribute depends on its position following these two.
            _RelatingStructuralMember = ifcFile.GetReferenceItem<IfcStructuralMember>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedStructuralConnection = ifcFile.GetReferenceItem<IfcStructuralConnection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _AppliedCondition = ifcFile.GetReferenceItem<IfcBoundaryCondition>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _AdditionalConditions = ifcFile.GetReferenceItem<IfcStructuralConnectionCondition>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // SupportedLength is the only typed value in this list. It is read with GetTypedItem,
            // while the others are entity references.
            _SupportedLength = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // ConditionCoordinateSystem is attribute 10. The eccentricity subtype's constraint
            // follows it directly.
            _ConditionCoordinateSystem = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the six attributes in the same order they are read. Changing the order would
        /// shift the subtype's attribute 11 as well.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // These six calls must mirror the reads in ParceStepRepresentation, line for line.
            ifcFile.RepresentAttribute(_RelatingStructuralMember, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedStructuralConnection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_AppliedCondition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_AdditionalConditions, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SupportedLength, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConditionCoordinateSystem, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
