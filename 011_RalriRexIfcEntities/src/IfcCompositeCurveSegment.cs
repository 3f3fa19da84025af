/*
 * Holds one segment of a composite curve: its transition code, sense flag and parent curve, plus a
 * lazily built list of the composite curves that use it. Parsing reads the three attributes after
 * the base chain; writing emits the same three, while the curve list is never written and is only
 * derived.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompositeCurveSegment, ifc data type ENTITY. 
    /// </summary>
    public class IfcCompositeCurveSegment : IfcGeometricRepresentationItem
    {
        /// <summary>
        /// These defaults apply only until parsing, which overwrites all three attributes.
        /// </summary>
        protected IfcTransitionCode _Transition = IfcTransitionCode.CONTINUOUS;
        protected IfcBoolean _SameSense = (IfcBoolean)false;
        protected IfcCurve _ParentCurve;
        protected List<IfcCompositeCurve> _UsingCurves = null;

        public IfcTransitionCode Transition
        {
            get { return _Transition; }
            set { _Transition = value; }
        }

        public IfcBoolean SameSense
        {
            get { return _SameSense; }
            set { _SameSense = value; }
        }

        public IfcCurve ParentCurve
        {
            get { return _ParentCurve; }
            set { _ParentCurve = value; }
        }

        /// <summary>
        /// While a STEP import is running, the first read builds the list by asking the import file
        /// which composite curves name this segment in their Segments attribute; otherwise it
        /// starts empty.
        /// </summary>
        public List<IfcCompositeCurve> UsingCurves
        {
            get
            {
                if (_UsingCurves == null)
                {
                    // The built list is cached, so whatever the first read finds stays until the
                    // setter replaces it.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _UsingCurves = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcCompositeCurve>(this, "Segments");
                    }
                    else
                    {
                        _UsingCurves = new List<IfcCompositeCurve>();
                    }
                }
                return _UsingCurves;
            }

            set { _UsingCurves = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the transition is never null.
            _Transition = (IfcTransitionCode)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTransitionCode.DISCONTINUOUS);
            _SameSense = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The parent curve is a reference to another entity, resolved by the file object.
            _ParentCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes only the three stored attributes, in read order; UsingCurves has no position
            // in the record.
            ifcFile.RepresentAttribute(_Transition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SameSense, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ParentCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
