namespace RalriRex.IfcEntities
{
    ///<summary>Defines a non-physical connection of a distribution element to a port, i.e. a connection between a port and an element.</summary>
    ///<remarks>
    ///The elements connected via its ports to ports of adjacent elements allow reporting of adjacency of elements. Element ports connectivity provides a secondary level of connectivity that is useful for routing of distribution flows as well as propagation of element properties based on the proximity and adjacency relationship with other elements
    ///<para/>
    ///The semantic meaning of the flow in relation to the ports must be commonly agreed by receiver and sender of this information.
    ///<para/>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatingPort"/>;
    ///[6] <see cref="RelatedElement"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelConnectsPortToElement : IfcRelConnects
    {
        /// <summary>
        /// The related element is typed as IfcDistributionElement, so only distribution elements
        /// can be attached to a port here.
        /// </summary>
        protected IfcPort _RelatingPort;
        protected IfcDistributionElement _RelatedElement;

        #region Properties

        public IfcPort RelatingPort
        {
            get => _RelatingPort;
            set => _RelatingPort = value;
        }
        public IfcDistributionElement RelatedElement
        {
            get => _RelatedElement;
            set => _RelatedElement = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. Then the port is read at 5 and the element
        /// at 6.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _RelatingPort = ifcFile.GetReferenceItem<IfcPort>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The element is read as an IfcDistributionElement reference, matching the field's
            // narrower type.
            _RelatedElement = ifcFile.GetReferenceItem<IfcDistributionElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The port is written before the element, in the same order the parser reads them.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingPort, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
