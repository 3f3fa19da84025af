namespace RalriRex.IfcEntities
{
    ///<summary>Abstract supertype for all relationships that describe how objects are connected to other objects.</summary>
    ///<remarks>
    ///Note the differences between being related through this concept <b>IfcRelConnects</b>,
    ///<see cref="IfcRelContainedInSpatialStructure"/> and decomposed by <see cref="IfcRelAggregates"/>.
    ///<para/>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///<para/>
    /// Relationship is a subtype of <b>IfcRelationship</b>
    /// </remarks>
    public abstract class IfcRelConnects : IfcRelationship
    {
        #region IO operations

        /// <summary>
        /// Adds no attributes of its own. Every connection subtype starts reading its own
        /// attributes at position 5.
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
