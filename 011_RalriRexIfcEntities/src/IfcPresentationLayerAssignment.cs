/*
 * Assigns a named, described and identified layer to a list of items and maps those four values to
 * a STEP record. It derives directly from RalriRexBaseObject and calls no base parser, so its
 * attributes occupy positions 1 to 4: Name, Description, AssignedItems, Identifier. Generation
 * writes them in the same order.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPresentationLayerAssignment : RalriRexBaseObject
    {
        protected IfcLabel _Name;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        protected IfcText _Description;
        public IfcText Description { get { return _Description; } set { _Description = value; } }
        protected List<IfcLayeredItem> _AssignedItems;
        public List<IfcLayeredItem> AssignedItems { get { if (_AssignedItems == null) _AssignedItems = new List<IfcLayeredItem>(); return _AssignedItems; } set { _AssignedItems = value; } }
        protected IfcIdentifier _Identifier;
        public IfcIdentifier Identifier { get { return _Identifier; } set { _Identifier = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Uses the select-set reader, unlike the reference and typed set readers used for
            // lists in other classes.
            _AssignedItems = ifcFile.GetSetOfSelectItems<IfcLayeredItem>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Identifier = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Does not set the counter here; the four writes take the next four positions from
        /// wherever _AttributeNo stands.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcLayeredItem>(_AssignedItems, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Identifier, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
