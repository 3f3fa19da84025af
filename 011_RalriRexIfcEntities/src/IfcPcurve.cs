/*
 * Pairs a basis surface with a reference curve, reading and writing both references after the
 * inherited curve attributes.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPcurve : IfcCurve
    {

        protected IfcSurface _BasisSurface = null;
        /// <summary>
        /// Typed as IfcCurve, so it may hold any IfcCurve subtype, including another IfcPcurve.
        /// </summary>
        protected IfcCurve _ReferenceCurve = null;

        public IfcSurface BasisSurface
        {
            get { return _BasisSurface;}
            set { _BasisSurface = value;}
        }
        public IfcCurve ReferenceCurve 
        {
            get { return _ReferenceCurve;}
            set { _ReferenceCurve = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
             // BasisSurface comes first and ReferenceCurve second; both are resolved as
             // references, and generation must keep the same order.
             _BasisSurface = ifcFile.GetReferenceItem<IfcSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
             _ReferenceCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_BasisSurface, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_ReferenceCurve, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);

		}
    }
}
