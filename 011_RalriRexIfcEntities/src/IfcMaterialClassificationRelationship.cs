/*
 * Links a material to a set of classifications and converts both to and from a STEP record. This
 * class derives from RalriRexBaseObject and does not call a base parser or generator, so its two
 * attributes occupy the first positions of the record.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcMaterialClassificationRelationship : RalriRexBaseObject
    {
        protected List<IfcClassificationSelect> _MaterialClassifications = null;
        /// <summary>
        /// The getter creates an empty list on first read, so callers can add to it without a null
        /// check.
        /// </summary>
        public List<IfcClassificationSelect> MaterialClassifications { get { if (_MaterialClassifications == null) _MaterialClassifications = new List<IfcClassificationSelect>(); return _MaterialClassifications; } set { _MaterialClassifications = value; } }
        protected IfcMaterial _ClassifiedMaterial = null;
        public IfcMaterial ClassifiedMaterial { get { return _ClassifiedMaterial; } set { _ClassifiedMaterial = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Without a base call, MaterialClassifications is read at position 1 and
            // ClassifiedMaterial at position 2.
            _AttributeNo = 1;
            // The list built by the getter is replaced here by whatever the file reader returns.
            _MaterialClassifications = ifcFile.GetSetOfSelectItems<IfcClassificationSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ClassifiedMaterial = ifcFile.GetReferenceItem<IfcMaterial>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // The set goes through RepresentSetOf using the backing field directly, not the lazily
            // creating property.
            ifcFile.RepresentSetOf<IfcClassificationSelect>(_MaterialClassifications, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ClassifiedMaterial, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
