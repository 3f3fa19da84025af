using System.Collections.Generic;
namespace RalriRex.IfcEntities
{
    ///<summary>Defines the covering of a spatial structure element of any type (e.g. of type building, storey, or space) via its building elements.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatingBuildingElement"/>;
    ///[6] <see cref="RelatedCoverings"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelCoversBldgElements : IfcRelConnects
    {
        /// <summary>Reference to the element, which is covered by the coverings.</summary>
        protected IfcElement _RelatingBuildingElement;

        /// <summary>Set of coverings, of different types that cover the related building element.</summary>
        protected List<IfcCovering> _RelatedCoverings;

        #region Properties

        /// <summary>Reference to the element, which is covered by the coverings.</summary>
        public IfcElement RelatingBuildingElement
        {
            get => _RelatingBuildingElement;
            set => _RelatingBuildingElement = value;
        }

        /// <summary>Set of coverings, of different types that cover the related building element.</summary>
        public List<IfcCovering> RelatedCoverings
        {
            get
            {
                if (_RelatedCoverings == null)
                {
                    _RelatedCoverings = new List<IfcCovering>();
                }
                return _RelatedCoverings;
            }

            set => _RelatedCoverings = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. Here the single element is read at 5,
        /// before the set of coverings at 6, which is the reverse of the containment relationship's
        /// order.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _RelatingBuildingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The coverings are read as a set of references. The result replaces any list created
            // earlier by the getter.
            _RelatedCoverings = ifcFile.GetSetOfReferenceItems<IfcCovering>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the element before the coverings set, matching the read order.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingBuildingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The set is written from the field, so output does not create an empty list through
            // the getter.
            ifcFile.RepresentSetOf(_RelatedCoverings, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion
    }
}
