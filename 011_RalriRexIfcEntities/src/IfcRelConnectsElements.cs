/*
 * Holds a connection between two IfcElement objects, with an optional connection geometry, and
 * moves them to and from a STEP record. Parsing and generation both let the base chain handle the
 * inherited attributes first. They then read or write the three fields through the shared
 * _AttributeNo counter, so field order must match on both sides. IfcRelConnectsPathElements and
 * IfcRelConnectsWithRealizingElements call these methods and keep numbering after them.
 */
namespace RalriRex.IfcEntities
{
    ///<summary>Defines a physical connection of two elements, their connection, their contact geometry, and their connection details.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="ConnectionGeometry"/>;
    ///[6] <see cref="RelatingElement"/>;
    ///[7] <see cref="RelatedElement"/>;
    ///<para/>
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelConnectsElements : IfcRelConnects
    {
        protected IfcConnectionGeometry _ConnectionGeometry;
        protected IfcElement _RelatingElement;
        protected IfcElement _RelatedElement;

        #region Properties

        public IfcConnectionGeometry ConnectionGeometry
        {
            get => _ConnectionGeometry;
            set => _ConnectionGeometry = value;
        }
        public IfcElement RelatingElement
        {
            get => _RelatingElement;
            set => _RelatingElement = value;
        }
        public IfcElement RelatedElement
        {
            get => _RelatedElement;
            set => _RelatedElement = value;
        }

        #endregion

        #region IO operations

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Reset before calling base, as every class in the shown chain does, so parsing starts
            // at the first attribute whichever subclass began it.
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // Reads go on from the counter value base left, so these three lines claim the next
            // positions in order; swapping lines would swap fields.
            _ConnectionGeometry = ifcFile.GetReferenceItem<IfcConnectionGeometry>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // Written in the same order the parser reads them, so a generated record parses back
            // into the same fields.
            ifcFile.RepresentAttribute(_ConnectionGeometry, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
