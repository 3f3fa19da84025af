namespace RalriRex.IfcEntities
{
    ///<summary>Defines a relationship between an object, and a classification with which the object is associated.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="RelatingClassification"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesClassification : IfcRelAssociates
    {
        /// <summary>
        /// Reference to the IfcClassification, with which the objects are associated, or an IfcClassificationReference which
        /// references an external resource.
        /// </summary>
        protected IfcClassificationSelect _RelatingClassification;

        #region Properties

        /// <summary>
        /// Reference to the IfcClassification, with which the objects are associated, or an IfcClassificationReference which
        /// references an external resource.
        /// </summary>
        public IfcClassificationSelect RelatingClassification
        {
            get => _RelatingClassification;
            set => _RelatingClassification = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 5 first, which places RelatingClassification at
        /// position 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This is a select item, so it can hold either a classification or a classification
            // reference.
            _RelatingClassification = ifcFile.GetSelectItem<IfcClassificationSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes in the same order as the parser, so RelatingClassification is written at position
        /// 6.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingClassification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
