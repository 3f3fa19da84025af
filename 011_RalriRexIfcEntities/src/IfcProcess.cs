/*
 * Abstract process that adds an identification and a long description to the object base, stored
 * as two STEP attributes after those of IfcObject. It also exposes three inverse relationship
 * lists: sequences where this process comes first, sequences where it comes second, and
 * assignments to it. These lists are never parsed or written here; they are built lazily from the
 * file being imported.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcProcess : IfcObject
    {
        protected IfcIdentifier _Identification;
        public IfcIdentifier Identification { get { return _Identification; } set { _Identification = value; } }
        protected IfcText _LongDescription;
        public IfcText LongDescription { get { return _LongDescription; } set { _LongDescription = value; } }
        protected List<IfcRelSequence> _IsPredecessorTo;
        /// <summary>
        /// On first access during an import, this asks the import file for the IfcRelSequence
        /// records whose RelatingProcess points at this process and caches the result; outside an
        /// import it caches an empty list instead.
        /// </summary>
        public List<IfcRelSequence> IsPredecessorTo { get { if (_IsPredecessorTo == null) { if (RalriRexRoot.ImportingStepFile) _IsPredecessorTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSequence>(this, "RelatingProcess"); else _IsPredecessorTo = new List<IfcRelSequence>(); }; return _IsPredecessorTo; } set { _IsPredecessorTo = value; } }
        protected List<IfcRelSequence> _IsSuccessorFrom;
        /// <summary>
        /// Uses the same pattern keyed on RelatedProcess, so the two sequence lists split one
        /// relationship type by which end this process sits on.
        /// </summary>
        public List<IfcRelSequence> IsSuccessorFrom { get { if (_IsSuccessorFrom == null) { if (RalriRexRoot.ImportingStepFile) _IsSuccessorFrom = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSequence>(this, "RelatedProcess"); else _IsSuccessorFrom = new List<IfcRelSequence>(); }; return _IsSuccessorFrom; } set { _IsSuccessorFrom = value; } }
        protected List<IfcRelAssignsToProcess> _OperatesOn;
        public List<IfcRelAssignsToProcess> OperatesOn { get { if (_OperatesOn == null) { if (RalriRexRoot.ImportingStepFile) _OperatesOn = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToProcess>(this, "RelatingProcess"); else _OperatesOn = new List<IfcRelAssignsToProcess>(); }; return _OperatesOn; } set { _OperatesOn = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
