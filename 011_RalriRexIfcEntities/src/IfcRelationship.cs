namespace RalriRex.IfcEntities
{
    ///<summary>Abstract top level entity for all binary relationships between objects.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    ///
    /// Relationship is a subtype of <b>IfcRoot</b>
    /// </remarks>
    public abstract class IfcRelationship : IfcRoot
    {
        #region IO operations

        /// <summary>
        /// Adds no attributes of its own. It only restarts the counter and reads the four IfcRoot
        /// attributes.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
        }

        /// <summary>
        /// Only delegates to the base writer. Subclasses append their attributes after this call.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }

        #endregion
    }
}
