/*
 * Adds a surface colour reference and a transparency ratio to a presentation item. Both are read
 * after the base attributes and written back after the base output in the same order.
 * IfcSurfaceStyleRendering builds on this class, so its own attributes come after these two.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceStyleShading : IfcPresentationItem
    {
        // IfcSurfaceStyleShading.SurfaceColour
        protected IfcColourRgb _SurfaceColour;
        public IfcColourRgb SurfaceColour { get { return _SurfaceColour; } set { _SurfaceColour = value; } }
        // IfcSurfaceStyleShading.Transparency
        protected IfcNormalisedRatioMeasure _Transparency;
        public IfcNormalisedRatioMeasure Transparency { get { return _Transparency; } set { _Transparency = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The colour is resolved as a reference and the transparency through the typed reader,
            // each taking the next attribute position from the shared counter.
            _SurfaceColour = ifcFile.GetReferenceItem<IfcColourRgb>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Transparency = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_SurfaceColour, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Transparency, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
