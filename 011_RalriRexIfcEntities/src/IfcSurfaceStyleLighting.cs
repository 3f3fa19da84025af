/*
 * Stores four colour references on a presentation item, read after the base attributes in a fixed
 * order and written back in that same order. All four share the IfcColourRgb type and the same
 * reference reader, so nothing but their position in the STEP record tells the four colours apart.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceStyleLighting : IfcPresentationItem
    {
        // IfcSurfaceStyleLighting.DiffuseTransmissionColour
        protected IfcColourRgb _DiffuseTransmissionColour;
        public IfcColourRgb DiffuseTransmissionColour { get { return _DiffuseTransmissionColour; } set { _DiffuseTransmissionColour = value; } }
        // IfcSurfaceStyleLighting.DiffuseReflectionColour
        protected IfcColourRgb _DiffuseReflectionColour;
        public IfcColourRgb DiffuseReflectionColour { get { return _DiffuseReflectionColour; } set { _DiffuseReflectionColour = value; } }
        // IfcSurfaceStyleLighting.TransmissionColour
        protected IfcColourRgb _TransmissionColour;
        public IfcColourRgb TransmissionColour { get { return _TransmissionColour; } set { _TransmissionColour = value; } }
        // IfcSurfaceStyleLighting.ReflectanceColour
        protected IfcColourRgb _ReflectanceColour;
        public IfcColourRgb ReflectanceColour { get { return _ReflectanceColour; } set { _ReflectanceColour = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Example: if the base leaves the counter at 1, diffuse transmission comes from
            // position 1, diffuse reflection from 2, transmission from 3 and reflectance from 4,
            // and the counter ends at 5.
            _DiffuseTransmissionColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DiffuseReflectionColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TransmissionColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ReflectanceColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // This write order must match the read order above, or a parsed object would write its
            // colours back into each other's positions.
            ifcFile.RepresentAttribute(_DiffuseTransmissionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DiffuseReflectionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TransmissionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReflectanceColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
