namespace RalriRex.IfcEntities
{
    ///<summary>Defines a relationship between an object, and an approval by which the object was approved.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="RelatingApproval"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesApproval : IfcRelAssociates
    {
        /// <summary>
        /// Reference to the approval with which the objects are associated.
        /// </summary>
        protected IfcApproval _RelatingApproval;

        #region Properties

        /// <summary>
        /// Reference to the approval with which the objects are associated.
        /// </summary>
        public IfcApproval RelatingApproval
        {
            get => _RelatingApproval;
            set => _RelatingApproval = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 5, so RelatingApproval is read at position 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The approval is a concrete entity type, so it is read as a reference item and not as
            // a select.
            _RelatingApproval = ifcFile.GetReferenceItem<IfcApproval>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The approval is written after the inherited set, at the position it was read from.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
