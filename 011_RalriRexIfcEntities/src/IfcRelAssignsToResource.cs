namespace RalriRex.IfcEntities
{
    ///<summary>Defines a binary relationship between a resource and other objects.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssigns.RelatedObjects"/>;
    /// [6] <see cref="IfcRelAssigns.RelatedObjectsType"/>;
    /// [7] <see cref="RelatingResource"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssigns</b>
    /// </remarks>
    public class IfcRelAssignsToResource : IfcRelAssigns
    {
        /// <summary>
        /// The resource to which the related objects are assigned.
        /// </summary>
        protected IfcResourceSelect _RelatingResource;

        #region Properties

        /// <summary>
        /// The resource to which the related objects are assigned.
        /// </summary>
        public IfcResourceSelect RelatingResource
        {
            get => _RelatingResource;
            set => _RelatingResource = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base parser consumes attributes 1 to 6 and advances _AttributeNo, so
        /// RelatingResource lands on attribute 7.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The resource is a select type and is read as a select item.
            _RelatingResource = ifcFile.GetSelectItem<IfcResourceSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The base attributes are written first and the counter continues from them, which keeps
        /// the written order equal to the read order.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingResource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
