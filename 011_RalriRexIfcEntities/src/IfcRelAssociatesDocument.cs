namespace RalriRex.IfcEntities
{
    ///<summary>Defines a relationship between an object, and a document with which the object is associated.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="RelatingDocument"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesDocument : IfcRelAssociates
    {
        /// <summary>
        /// Reference to the IfcDocumentInformation, with which the objects are associated, or an IfcDocumentReference which
        /// references an external resource.
        /// </summary>
        protected IfcDocumentSelect _RelatingDocument;

        #region Properties

        /// <summary>
        /// Reference to the IfcDocumentInformation, with which the objects are associated, or an IfcDocumentReference which
        /// references an external resource.
        /// </summary>
        public IfcDocumentSelect RelatingDocument
        {
            get => _RelatingDocument;
            set => _RelatingDocument = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 5 first, so RelatingDocument is read at position 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This is a select item, so it can hold either document information or a document
            // reference.
            _RelatingDocument = ifcFile.GetSelectItem<IfcDocumentSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes in the same order as the parser, which keeps RelatingDocument at position 6.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingDocument, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
