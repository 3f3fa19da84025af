/*
 * Extends a text literal with a planar extent and a box alignment, handled as the two attributes
 * after the literal, placement and path of IfcTextLiteral.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTextLiteralWithExtent : IfcTextLiteral 
    {
        protected IfcPlanarExtent _Extent;
        public IfcPlanarExtent Extent { get { return _Extent; } set { _Extent = value; } }
        protected IfcBoxAlignment _BoxAlignment;
        public IfcBoxAlignment BoxAlignment { get { return _BoxAlignment; } set { _BoxAlignment = value; } }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Extent is a reference to another entity and BoxAlignment is a typed value, so each
            // uses its own getter; their order must match the generate calls below.
            _Extent = ifcFile.GetReferenceItem<IfcPlanarExtent>(_StepId, _AttributeNo++, ref _StepRepresentation); // 3
            _BoxAlignment = ifcFile.GetTypedItem<IfcBoxAlignment>(_StepId, _AttributeNo++, ref _StepRepresentation); // 4
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Extent, _StepId, _AttributeNo++, ref _StepRepresentation); // 3
            ifcFile.RepresentAttribute(_BoxAlignment, _StepId, _AttributeNo++, ref _StepRepresentation); // 4
        }
    }
}
