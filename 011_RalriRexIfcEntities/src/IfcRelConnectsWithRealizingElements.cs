using System.Collections.Generic;
namespace RalriRex.IfcEntities
{
    ///<summary>Defines the connectivity relationship of two elements, with a chain of elements in between.</summary>
    ///<remarks>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="IfcRelConnectsElements.ConnectionGeometry"/>;
    ///[6] <see cref="IfcRelConnectsElements.RelatingElement"/>;
    ///[7] <see cref="IfcRelConnectsElements.RelatedElement"/>;
    ///[8] <see cref="RealizingElements"/>;
    ///[9] <see cref="ConnectionType"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnectsElements</b>
    /// </remarks>
    public class IfcRelConnectsWithRealizingElements : IfcRelConnectsElements
    {
        /// <summary>The elements that realize the connection between the relating and the related element.</summary>
        protected List<IfcElement> _RealizingElements;

        /// <summary>Definition of the connection between relating and realizing element(s) as well as between related and realizing element(s).</summary>
        protected IfcLabel _ConnectionType;

        #region Properties

        /// <summary>The elements that realize the connection between the relating and the related element.</summary>
        public List<IfcElement> RealizingElements
        {
            get
            {
                if (_RealizingElements == null)
                {
                    _RealizingElements = new List<IfcElement>();
                }

                return _RealizingElements;
            }
            set => _RealizingElements = value;
        }

        /// <summary>Definition of the connection between relating and realizing element(s) as well as between related and realizing element(s).</summary>
        public IfcLabel ConnectionType
        {
            get => _ConnectionType;
            set => _ConnectionType = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 7, so the realizing elements are read at position 8
        /// and the connection type at 9.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // This is read as a set of references. The result replaces any list created earlier by
            // the getter.
            _RealizingElements = ifcFile.GetSetOfReferenceItems<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ConnectionType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the set and then the label, matching the read order.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // The set is written from the field, so output does not create an empty list through
            // the getter.
            ifcFile.RepresentSetOf(_RealizingElements, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ConnectionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
