using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// An IfcConnectionVolumeGeometry defines the relative geometric location of an element to be connected to an element at the IfcConnectionVolume specified by the IfcRelConnects relationship.
    /// </summary>
    public class IfcConnectionVolumeGeometry : IfcConnectionGeometry
    {
        // IfcSolidOrShell
        protected IfcSolidOrShell _VolumeOnRelatingElement;
        /// <summary>
        /// Volume located on relating connection element. Omitted when the geometry of the two connected elements is same or has an implicit axis relationship.
        /// </summary>
        public IfcSolidOrShell VolumeOnRelatingElement
        {
            get { return _VolumeOnRelatingElement; }
            set { _VolumeOnRelatingElement = value; }
        }

        // IfcSolidOrShell
        protected IfcSolidOrShell _VolumeOnRelatedElement;
        /// <summary>
        /// Volume located on related connection element, e.g. typically for arbitrarily shaped connection volumes only. Omitted when the geometry of the two elements fit together and the related element has an implicit connection based on its local placement.
        /// </summary>
        public IfcSolidOrShell VolumeOnRelatedElement
        {
            get { return _VolumeOnRelatedElement; }
            set { _VolumeOnRelatedElement = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the two volumes below take the positions
        /// that follow the inherited attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The relating volume is read before the related volume. Each call advances the shared
            // counter by one.
            _VolumeOnRelatingElement = ifcFile.GetSelectItem<IfcSolidOrShell>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VolumeOnRelatedElement = ifcFile.GetSelectItem<IfcSolidOrShell>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes in the read order so that the positions of the two volumes stay the same on round
        /// trip.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_VolumeOnRelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_VolumeOnRelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
