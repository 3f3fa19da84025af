namespace RalriRex.IfcEntities
{
    /// <summary>Defines the connectivity relationship between two structural members, taking into account the eccentricity constraint for their relative positioning to each other.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="IfcRelConnectsStructuralMember.RelatingStructuralMember"/>;
    ///[6] <see cref="IfcRelConnectsStructuralMember.RelatedStructuralConnection"/>;
    ///[7] <see cref="IfcRelConnectsStructuralMember.AppliedCondition"/>;
    ///[8] <see cref="IfcRelConnectsStructuralMember.AdditionalConditions"/>;
    ///[9] <see cref="IfcRelConnectsStructuralMember.SupportedLength"/>;
    ///[10]<see cref="IfcRelConnectsStructuralMember.ConditionCoordinateSystem"/>;
    ///[11]<see cref="ConnectionConstraint"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnectsStructuralMember</b>
    /// </remarks>
    public class IfcRelConnectsWithEccentricity : IfcRelConnectsStructuralMember
    {
        /// <summary>geometric constraints additional to the default geometric constraints defined for a structural connection.</summary>
        protected IfcConnectionGeometry _ConnectionConstraint;

        #region Properties

        /// <summary>geometric constraints additional to the default geometric constraints defined for a structural connection.</summary>
        public IfcConnectionGeometry ConnectionConstraint
        {
            get => _ConnectionConstraint;
            set => _ConnectionConstraint = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 10 through IfcRelConnectsStructuralMember, so
        /// ConnectionConstraint is read at position 11.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The constraint is read as a reference to an IfcConnectionGeometry entity.
            _ConnectionConstraint = ifcFile.GetReferenceItem<IfcConnectionGeometry>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes ConnectionConstraint at position 11, after all ten inherited attributes.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_ConnectionConstraint, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
