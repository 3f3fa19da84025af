/*
 * Extends surface shading with five colour-or-factor selects, a specular highlight select and a
 * reflectance method enumeration. All are parsed after the shading base attributes and written
 * back in the same order. This class derives from IfcSurfaceStyleShading, so the base call first
 * reads the surface colour and transparency, and these seven attributes come after those two. Each
 * select is resolved through GetSelectItem and the enumeration through GetEnumItem.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceStyleRendering : IfcSurfaceStyleShading
    {
        // IfcSurfaceStyleRendering.DiffuseColour
        protected IfcColourOrFactor _DiffuseColour;
        public IfcColourOrFactor DiffuseColour { get { return _DiffuseColour; } set { _DiffuseColour = value; } }
        // IfcSurfaceStyleRendering.TransmissionColour
        protected IfcColourOrFactor _TransmissionColour;
        public IfcColourOrFactor TransmissionColour { get { return _TransmissionColour; } set { _TransmissionColour = value; } }
        // IfcSurfaceStyleRendering.DiffuseTransmissionColour
        protected IfcColourOrFactor _DiffuseTransmissionColour;
        public IfcColourOrFactor DiffuseTransmissionColour { get { return _DiffuseTransmissionColour; } set { _DiffuseTransmissionColour = value; } }
        // IfcSurfaceStyleRendering.ReflectionColour
        protected IfcColourOrFactor _ReflectionColour;
        public IfcColourOrFactor ReflectionColour { get { return _ReflectionColour; } set { _ReflectionColour = value; } }
        // IfcSurfaceStyleRendering.SpecularColour
        protected IfcColourOrFactor _SpecularColour;
        public IfcColourOrFactor SpecularColour { get { return _SpecularColour; } set { _SpecularColour = value; } }
        // IfcSurfaceStyleRendering.SpecularHighlight
        protected IfcSpecularHighlightSelect _SpecularHighlight;
        public IfcSpecularHighlightSelect SpecularHighlight { get { return _SpecularHighlight; } set { _SpecularHighlight = value; } }
        // IfcSurfaceStyleRendering.ReflectanceMethod
        protected IfcReflectanceMethodEnum _ReflectanceMethod = IfcReflectanceMethodEnum.NOTDEFINED;
        public IfcReflectanceMethodEnum ReflectanceMethod { get { return _ReflectanceMethod; } set { _ReflectanceMethod = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Example: if the shading base leaves the counter at 3, the five colours come from
            // positions 3 to 7, the highlight from 8 and the method from 9, leaving the counter at
            // 10.
            _DiffuseColour = ifcFile.GetSelectItem<IfcColourOrFactor>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TransmissionColour = ifcFile.GetSelectItem<IfcColourOrFactor>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DiffuseTransmissionColour = ifcFile.GetSelectItem<IfcColourOrFactor>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ReflectionColour = ifcFile.GetSelectItem<IfcColourOrFactor>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SpecularColour = ifcFile.GetSelectItem<IfcColourOrFactor>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The highlight uses its own select type, separate from the colour-or-factor select
            // used for the five attributes above it.
            _SpecularHighlight = ifcFile.GetSelectItem<IfcSpecularHighlightSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The NOTDEFINED initializer on the field only matters for objects built in code,
            // since each parse replaces it here with the cast result.
            _ReflectanceMethod = (IfcReflectanceMethodEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReflectanceMethodEnum.BLINN);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes run in exactly the read order; moving any line would shift every later
            // attribute to a different position in the generated record.
            ifcFile.RepresentAttribute(_DiffuseColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TransmissionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DiffuseTransmissionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReflectionColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SpecularColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SpecularHighlight, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReflectanceMethod, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
