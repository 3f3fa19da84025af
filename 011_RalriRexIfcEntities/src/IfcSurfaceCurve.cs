/*
 * Holds a curve, a set of parameter-space curves and a preferred representation flag. They are
 * parsed after the curve base attributes in exactly that order and written back in the same order.
 * The first is a single reference, the second a set of references and the third an enumeration, so
 * each one uses a different reader and writer on the STEP file.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceCurve : IfcCurve
    {
        // IfcSurfaceCurve.Curve3D
        protected IfcCurve _Curve3D;
        public IfcCurve Curve3D { get { return _Curve3D; } set { _Curve3D = value; } }
        // IfcSurfaceCurve.AssociatedGeometry
        protected List<IfcPcurve> _AssociatedGeometry;
        /// <summary>
        /// Never returns null: a missing list is created empty on first read and stored in the
        /// field.
        /// </summary>
        public List<IfcPcurve> AssociatedGeometry { get { if (_AssociatedGeometry == null) { _AssociatedGeometry = new List<IfcPcurve>(); } return _AssociatedGeometry; } set { _AssociatedGeometry = value; } }
        // IfcSurfaceCurve.MasterRepresentation
        protected IfcPreferredSurfaceCurveRepresentation _MasterRepresentation;
        public IfcPreferredSurfaceCurveRepresentation MasterRepresentation { get { return _MasterRepresentation; } set { _MasterRepresentation = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Curve3D = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _AssociatedGeometry = ifcFile.GetSetOfReferenceItems<IfcPcurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Assigned on every parse, so the field's default enum value never survives a parse.
            _MasterRepresentation = (IfcPreferredSurfaceCurveRepresentation)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcPreferredSurfaceCurveRepresentation.CURVE3D);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Curve3D, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf(_AssociatedGeometry, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_MasterRepresentation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
