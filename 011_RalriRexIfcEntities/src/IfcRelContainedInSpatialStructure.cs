using System.Collections.Generic;
namespace RalriRex.IfcEntities
{
    ///<summary>Defines the relationship between elements and their container structure element, that will contain all elements.</summary>
    ///<remarks>
    ///Note that all spatial structure elements (typically of type <see cref="IfcBuilding"/> or <see cref="IfcBuildingStorey"/>), must aggregate by entity and relationship to form the spatial structure that contains all elements through this entity and relationship.
    ///<para/>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatedElements"/>;
    ///[6] <see cref="RelatingStructure"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelContainedInSpatialStructure : IfcRelConnects
    {
        /// <summary>The set of elements that are contained in the spatial structure element by this containment relationship.</summary>
        protected List<IfcProduct> _RelatedElements;

        /// <summary>Reference to the spatial structure element that contains the elements related throught this relationship.</summary>
        protected IfcSpatialElement _RelatingStructure;

        #region Properties

        /// <summary>The set of elements that are contained in the spatial structure element by this containment relationship.</summary>
        public List<IfcProduct> RelatedElements
        {
            get
            {
                if (_RelatedElements == null)
                {
                    _RelatedElements = new List<IfcProduct>();
                }

                return _RelatedElements;
            }
            set => _RelatedElements = value;
        }

        /// <summary>Reference to the spatial structure element that contains the elements related throught this relationship.</summary>
        public IfcSpatialElement RelatingStructure
        {
            get => _RelatingStructure;
            set => _RelatingStructure = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. The element set is read at 5 and the
        /// containing structure at 6; the set comes before the single reference.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The contained elements are read as a set of IfcProduct references. The result
            // replaces any list created earlier by the getter.
            _RelatedElements = ifcFile.GetSetOfReferenceItems<IfcProduct>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The container is read as an IfcSpatialElement reference.
            _RelatingStructure = ifcFile.GetReferenceItem<IfcSpatialElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the set before the structure, in the same order the parser reads them.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // The set is written from the field, so output does not create an empty list through
            // the getter.
            ifcFile.RepresentSetOf(_RelatedElements, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingStructure, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
