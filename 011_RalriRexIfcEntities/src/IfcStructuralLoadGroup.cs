/*
 * Models a structural load group with five attributes of its own: group type, action type, action
 * source, coefficient and purpose. They are read from and written to a STEP record after the
 * attributes inherited from IfcGroup. ParceStepRepresentation and GenerateStepRepresentation
 * advance the _AttributeNo counter shared with the base class in the same order, so a value
 * written by one is found where the other reads it. Two back-reference lists are filled lazily, by
 * searching the file being imported for entities whose named attribute points at this group;
 * outside an import they start empty.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadGroup : IfcGroup
    {
        /// <summary>
        /// The enum fields hold NOTDEFINED until a parse or a setter replaces them.
        /// </summary>
        protected IfcLoadGroupTypeEnum _PredefinedType = IfcLoadGroupTypeEnum.NOTDEFINED;
        protected IfcActionTypeEnum _ActionType = IfcActionTypeEnum.NOTDEFINED;
        protected IfcActionSourceTypeEnum _ActionSource = IfcActionSourceTypeEnum.NOTDEFINED;
        protected IfcRatioMeasure _Coefficient;
        protected IfcLabel _Purpose;

        public IfcLoadGroupTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        public IfcActionTypeEnum ActionType { get => _ActionType; set => _ActionType = value; }
        public IfcActionSourceTypeEnum ActionSource { get => _ActionSource; set => _ActionSource = value; }
        public IfcRatioMeasure Coefficient { get => _Coefficient; set => _Coefficient = value; }
        public IfcLabel Purpose { get => _Purpose; set => _Purpose = value; }

        protected List<IfcStructuralResultGroup> _SourceOfResultGroup;
        public List<IfcStructuralResultGroup> SourceOfResultGroup
        {
            // Built on first read and then cached. During an import it collects result groups
            // whose ResultForLoadGroup attribute refers to this group; otherwise it starts as an
            // empty list. Later reads return the same list, and assigning null makes the next read
            // build it again.
            get { if (_SourceOfResultGroup == null) { if (RalriRexRoot.ImportingStepFile) { _SourceOfResultGroup = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcStructuralResultGroup>(this, "ResultForLoadGroup"); } else { _SourceOfResultGroup = new List<IfcStructuralResultGroup>(); } } return _SourceOfResultGroup; }
            set { _SourceOfResultGroup = value; }
        }

        protected List<IfcStructuralAnalysisModel> _LoadGroupFor;
        public List<IfcStructuralAnalysisModel> LoadGroupFor
        {
            // Same lazy, cached pattern as SourceOfResultGroup, keyed on the LoadedBy attribute of
            // analysis models.
            get { if (_LoadGroupFor == null) { if (RalriRexRoot.ImportingStepFile) { _LoadGroupFor = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcStructuralAnalysisModel>(this, "LoadedBy"); } else { _LoadGroupFor = new List<IfcStructuralAnalysisModel>(); } } return _LoadGroupFor; }
            set { _LoadGroupFor = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base parse resets the counter to 1 again before reading. When it returns,
            // _AttributeNo points just past the IfcGroup attributes, so the five reads below take
            // the next five positions in order.
            _AttributeNo = 1;

            // representation of entity IfcGroup
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadGroup
            _PredefinedType = (IfcLoadGroupTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcLoadGroupTypeEnum.LOAD_GROUP);
            _ActionType = (IfcActionTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcActionTypeEnum.PERMANENT_G);
            _ActionSource = (IfcActionSourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcActionSourceTypeEnum.DEAD_LOAD_G);
            _Coefficient = ifcFile.GetTypedItem<IfcRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Purpose = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        /// <summary>
        /// Writes in exactly the order the parse reads, because positions are counted, not named;
        /// reordering either method shifts every later attribute. The counter is not reset here and
        /// continues from wherever the base writer leaves it.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcGroup
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadGroup
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ActionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ActionSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Coefficient, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Purpose, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
