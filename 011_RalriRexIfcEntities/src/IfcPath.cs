/*
 * Represents a path as a list of oriented edges, read and written as a single set attribute after
 * the inherited topological attributes.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPath : IfcTopologicalRepresentationItem
    {
        protected List<IfcOrientedEdge> _EdgeList = null;

        public List<IfcOrientedEdge> EdgeList
        {
            get { 
				// Created empty on first read so edges can be appended in code.
				if (_EdgeList == null) _EdgeList = new List<IfcOrientedEdge>();
				return _EdgeList;
			}
            set { _EdgeList = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            _EdgeList = ifcFile.GetSetOfReferenceItems<IfcOrientedEdge>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field, not the property, is written, so a list that was never parsed or read
            // through its getter is passed as null.
            ifcFile.RepresentSetOf(_EdgeList, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
