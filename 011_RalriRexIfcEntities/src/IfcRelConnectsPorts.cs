namespace RalriRex.IfcEntities
{
    ///<summary>Defines a non-physical connection of two distribution elements via their ports, i.e. a connection between ports.</summary>
    ///<remarks>
    ///It cannot be used to connect ports to elements.
    ///<para/>
    ///Note explicit attributes:
    ///[1] <see cref="IfcRoot.GlobalId"/>;
    ///[2] <see cref="IfcRoot.OwnerHistory"/>;
    ///[3] <see cref="IfcRoot.Name"/>;
    ///[4] <see cref="IfcRoot.Description"/>;
    ///[5] <see cref="RelatingPort"/>;
    ///[6] <see cref="RelatedPort"/>;
    ///[7] <see cref="RealizingElement"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnects</b>
    /// </remarks>
    public class IfcRelConnectsPorts : IfcRelConnects
    {
        protected IfcPort _RelatingPort;
        protected IfcPort _RelatedPort;
        protected IfcElement _RealizingElement;

        #region Properties

        public IfcPort RelatingPort
        {
            get => _RelatingPort;
            set => _RelatingPort = value;
        }
        public IfcPort RelatedPort
        {
            get => _RelatedPort;
            set => _RelatedPort = value;
        }
        public IfcElement RealizingElement
        {
            get => _RealizingElement;
            set => _RealizingElement = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 4 first. Then the relating port is read at 5, the
        /// related port at 6 and the realizing element at 7.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The relating port must be read before the related port, because their positions in
            // the file are not interchangeable.
            _RelatingPort = ifcFile.GetReferenceItem<IfcPort>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedPort = ifcFile.GetReferenceItem<IfcPort>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The realizing element is read as a reference to a general IfcElement.
            _RealizingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the two ports and the realizing element in the same order as the parser.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_RelatingPort, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedPort, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RealizingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
