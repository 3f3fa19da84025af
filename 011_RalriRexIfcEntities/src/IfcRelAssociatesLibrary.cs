namespace RalriRex.IfcEntities
{
    ///<summary>Defines a relationship between an object, and a library with which the object is associated.</summary>
    ///<remarks>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelAssociates.RelatedObjects"/>;
    /// [6] <see cref="RelatingLibrary"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelAssociates</b>
    /// </remarks>
    public class IfcRelAssociatesLibrary : IfcRelAssociates
    {
        /// <summary>
        /// Reference to the IfcLibraryInformation, with which the objects are associated, or an IfcLibraryReference which
        /// references an external resource.
        /// </summary>
        protected IfcLibrarySelect _RelatingLibrary;

        #region Properties

        /// <summary>
        /// Reference to the IfcLibraryInformation, with which the objects are associated, or an IfcLibraryReference which
        /// references an external resource.
        /// </summary>
        public IfcLibrarySelect RelatingLibrary
        {
            get => _RelatingLibrary;
            set => _RelatingLibrary = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 5 first, so RelatingLibrary is read at position 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This is a select item, so it can hold either library information or a library
            // reference.
            _RelatingLibrary = ifcFile.GetSelectItem<IfcLibrarySelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes RelatingLibrary at position 6, after the inherited set of related objects.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingLibrary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
