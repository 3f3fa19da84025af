using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcConnectionSurfaceGeometry defines the relative geometric location of an element to be connected to an element
    /// at the IfcConnectionSurface specified by the IfcRelConnects relationship.
    /// </summary>
    public class IfcConnectionSurfaceGeometry : IfcConnectionGeometry
    {
        // IfcSurfaceOrFaceSurface
        protected IfcSurfaceOrFaceSurface _SurfaceOnRelatingElement;
        /// <summary>
        /// Surface located on relating connection element, e.g. for footings supported at the bottom of the foundation. Omitted when the geometry of the two connected elements is same or has an implicit axis relationship.
        /// </summary>
        public IfcSurfaceOrFaceSurface SurfaceOnRelatingElement
        {
            get { return _SurfaceOnRelatingElement; }
            set { _SurfaceOnRelatingElement = value; }
        }

        // IfcSurfaceOrFaceSurface
        protected IfcSurfaceOrFaceSurface _SurfaceOnRelatedElement;
        /// <summary>
        /// Surface located on related connection element, e.g. typically for arbitrarily shaped connection surfaces only. Omitted when the geometry of the two elements fit together and the related element has an implicit connection based on its local placement.
        /// </summary>
        public IfcSurfaceOrFaceSurface SurfaceOnRelatedElement
        {
            get { return _SurfaceOnRelatedElement; }
            set { _SurfaceOnRelatedElement = value; }
        }

        /// <summary>
        /// The counter is reset before the base call so that the numbering runs from the first
        /// inherited attribute through to the two surfaces declared here.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The relating surface must be read before the related surface, because each read
            // consumes the next attribute position.
            _SurfaceOnRelatingElement = ifcFile.GetSelectItem<IfcSurfaceOrFaceSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SurfaceOnRelatedElement = ifcFile.GetSelectItem<IfcSurfaceOrFaceSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Keeps the read order when writing: base attributes first, then the relating surface,
        /// then the related surface. A position mismatch would swap the two surfaces on round trip.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_SurfaceOnRelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SurfaceOnRelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
