/*
 * Wraps an edge with a direction flag, reading and writing the wrapped edge and then the flag
 * after the inherited IfcEdge attributes, in the same order on both paths.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOrientedEdge : IfcEdge
    {

        protected IfcEdge _EdgeElement = null;
        /// <summary>
        /// Defaults to false rather than null, so Orientation has a value before any parse.
        /// </summary>
        protected IfcBoolean _Orientation = (IfcBoolean)false;

        public IfcEdge EdgeElement
        {
            get { return _EdgeElement;}
            set { _EdgeElement = value;}
        }
        public IfcBoolean Orientation 
        {
            get { return _Orientation;}
            set { _Orientation = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
             // EdgeElement is typed as IfcEdge, the class this one derives from, so it can hold
             // any IfcEdge subtype, including another oriented edge.
             _EdgeElement = ifcFile.GetReferenceItem<IfcEdge>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Orientation = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_EdgeElement, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Orientation, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);

		}
    }
}
