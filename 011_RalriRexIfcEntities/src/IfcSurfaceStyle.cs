/*
 * Pairs a side enumeration with a set of style element selects. Both are read after the
 * presentation style base and written back in that order. The Styles property hides null by
 * creating an empty list on first read.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceStyle : IfcPresentationStyle
    {
        // IfcSurfaceStyle.Side
        protected IfcSurfaceSide _Side;
        public IfcSurfaceSide Side { get { return _Side; } set { _Side = value; } }
        // IfcSurfaceStyle.Styles
        protected List<IfcSurfaceStyleElementSelect> _Styles;
        public List<IfcSurfaceStyleElementSelect> Styles { get { if (_Styles == null) { _Styles = new List<IfcSurfaceStyleElementSelect>(); } return _Styles; } set { _Styles = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast result replaces the field's default on every parse, since the assignment is
            // unconditional.
            _Side = (IfcSurfaceSide)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSurfaceSide.POSITIVE);
            _Styles = ifcFile.GetSetOfSelectItems<IfcSurfaceStyleElementSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Side, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field is passed rather than the property, so a list that was never set or read
            // arrives here as null.
            ifcFile.RepresentSetOf(_Styles, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
