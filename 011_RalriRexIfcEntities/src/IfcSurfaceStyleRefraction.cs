/*
 * Holds two real values on a presentation item, a refraction index and a dispersion factor, read
 * after the base attributes and written back in that order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceStyleRefraction : IfcPresentationItem
    {
        // IfcSurfaceStyleRefraction.RefractionIndex
        protected IfcReal _RefractionIndex;
        public IfcReal RefractionIndex { get { return _RefractionIndex; } set { _RefractionIndex = value; } }
        // IfcSurfaceStyleRefraction.DispersionFactor
        protected IfcReal _DispersionFactor;
        public IfcReal DispersionFactor { get { return _DispersionFactor; } set { _DispersionFactor = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Both values share the IfcReal type and the typed reader, so only the order of these
            // two lines decides which position fills which field; the write method keeps the same
            // order.
            _RefractionIndex = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DispersionFactor = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RefractionIndex, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DispersionFactor, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
