/*
 * Groups material constituents under a name and description and converts them to and from a STEP
 * record after the IfcMaterialDefinition attributes. The constituent list is read and written as a
 * set of references. Each IfcMaterialConstituent can find this set again through its
 * ToMaterialConstituentSet inverse, which looks up the MaterialConstituents attribute.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcMaterialConstituentSet : IfcMaterialDefinition
    {
        protected IfcLabel _Name = null;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        protected IfcText _Description = null;
        public IfcText Description { get { return _Description; } set { _Description = value; } }
        protected List<IfcMaterialConstituent> _MaterialConstituents = null;
        /// <summary>
        /// The getter creates an empty list on first read, so constituents can be added before any
        /// parsing.
        /// </summary>
        public List<IfcMaterialConstituent> MaterialConstituents { get { if (_MaterialConstituents == null) _MaterialConstituents = new List<IfcMaterialConstituent>(); return _MaterialConstituents; } set { _MaterialConstituents = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The set is read last, after Name and Description, and replaces any list already
            // held.
            _MaterialConstituents = ifcFile.GetSetOfReferenceItems<IfcMaterialConstituent>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The backing field is written as a set in the final position, mirroring the parse
            // order.
            ifcFile.RepresentSetOf<IfcMaterialConstituent>(_MaterialConstituents, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
