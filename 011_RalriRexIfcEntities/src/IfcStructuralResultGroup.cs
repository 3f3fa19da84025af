/*
 * Models a structural result group with three attributes: an analysis theory type, a reference to
 * the IfcStructuralLoadGroup the results belong to, and a linearity flag. They are read from and
 * written to the STEP record after the IfcGroup attributes. ResultForLoadGroup is the attribute
 * that IfcStructuralLoadGroup searches when it builds its SourceOfResultGroup list. A lazily built
 * list of the analysis models that refer to this group is kept alongside.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralResultGroup : IfcGroup
    {
        protected IfcAnalysisTheoryTypeEnum _TheoryType = IfcAnalysisTheoryTypeEnum.NOTDEFINED;
        protected IfcStructuralLoadGroup _ResultForLoadGroup;
        /// <summary>
        /// Starts as false until a parse or a setter replaces it; the cast converts the bool into
        /// IfcBoolean.
        /// </summary>
        protected IfcBoolean _IsLinear = (IfcBoolean)false;

        public IfcAnalysisTheoryTypeEnum TheoryType { get => _TheoryType; set => _TheoryType = value; }
        public IfcStructuralLoadGroup ResultForLoadGroup { get => _ResultForLoadGroup; set => _ResultForLoadGroup = value; }
        public IfcBoolean IsLinear { get => _IsLinear; set => _IsLinear = value; }

        protected List<IfcStructuralAnalysisModel> _ResultGroupFor;
        public List<IfcStructuralAnalysisModel> ResultGroupFor
        {
            // Cached after the first read. During an import it collects analysis models whose
            // HasResults attribute points at this group; otherwise it starts empty.
            get { if (_ResultGroupFor == null) { if (RalriRexRoot.ImportingStepFile) { _ResultGroupFor = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcStructuralAnalysisModel>(this, "HasResults"); } else { _ResultGroupFor = new List<IfcStructuralAnalysisModel>(); } } return _ResultGroupFor; }
            set { _ResultGroupFor = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcGroup
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralResultGroup
            _TheoryType = (IfcAnalysisTheoryTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAnalysisTheoryTypeEnum.FIRST_ORDER_THEORY);
            // Read as a reference, unlike the typed values around it, because it links to another
            // entity in the file.
            _ResultForLoadGroup = ifcFile.GetReferenceItem<IfcStructuralLoadGroup>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _IsLinear = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcGroup
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralResultGroup
            ifcFile.RepresentAttribute(_TheoryType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ResultForLoadGroup, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_IsLinear, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
