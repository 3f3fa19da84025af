namespace RalriRex.IfcEntities
{
    ///<summary>Defines the loading/activity given to a structural member, including the association to the structural member to which the activity applies.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatingElement"/>;
    ///[6] <see cref="RelatedStructuralActivity"/>;
    ///<para/>
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelConnectsStructuralActivity : IfcRelConnects
    {
        protected IfcStructuralActivityAssignmentSelect _RelatingElement;
        protected IfcStructuralActivity _RelatedStructuralActivity;

        #region Properties

        public IfcStructuralActivityAssignmentSelect RelatingElement
        {
            get => _RelatingElement;
            set => _RelatingElement = value;
        }
        public IfcStructuralActivity RelatedStructuralActivity
        {
            get => _RelatedStructuralActivity;
            set => _RelatedStructuralActivity = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. Then the relating element is read at 5 and
        /// the activity at 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The relating element is a select type, so it is read as a select item rather than as
            // an entity reference.
            _RelatingElement = ifcFile.GetSelectItem<IfcStructuralActivityAssignmentSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedStructuralActivity = ifcFile.GetReferenceItem<IfcStructuralActivity>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the relating element and the activity in the order the parser reads them.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedStructuralActivity, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
