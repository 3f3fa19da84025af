/*
 * Stores a material's name, description and category for STEP reading and writing, and exposes
 * three lists of related entities computed on first access. The parser reads the three direct
 * attributes after the IfcMaterialDefinition ones, and the generator writes them in the same
 * order. The lists are not part of the record. While a STEP file is being imported, each getter
 * asks RalriRexRoot.ImportStepFile for the entities whose named attribute points back at this
 * material. Otherwise it starts an empty list. The result is stored in its field.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcMaterial : IfcMaterialDefinition
    {
        protected IfcLabel _Name = null;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        protected IfcText _Description = null;
        public IfcText Description { get { return _Description; } set { _Description = value; } }
        protected IfcLabel _Category = null;
        public IfcLabel Category { get { return _Category; } set { _Category = value; } }
        /// <summary>
        /// Like IsRelatedWith and RelatesTo, this field starts null and is filled by its getter on
        /// the first read or by the setter.
        /// </summary>
        protected List<IfcMaterialDefinitionRepresentation> _HasRepresentation = null;
        public List<IfcMaterialDefinitionRepresentation> HasRepresentation
        {
            get {
                // The else pairs with the inner if, so both branches run only while the field is
                // still null. Once a list is stored, later reads return it even if the importing
                // flag changes.
                if (_HasRepresentation == null)
                    if (RalriRexRoot.ImportingStepFile) _HasRepresentation = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcMaterialDefinitionRepresentation>(this, "RepresentedMaterial");
                    else _HasRepresentation = new List<IfcMaterialDefinitionRepresentation>();
                // The setter replaces the stored list outright; assigning null makes the next read
                // build the list again.
                return _HasRepresentation; } set { _HasRepresentation = value; }
        }
        protected List<IfcMaterialRelationship> _IsRelatedWith = null;
        public List<IfcMaterialRelationship> IsRelatedWith
        {
            get {
                // The string names the attribute on IfcMaterialRelationship that refers back to
                // this material; RelatedMaterials gives IsRelatedWith.
                if (_IsRelatedWith == null)
                    if (RalriRexRoot.ImportingStepFile) _IsRelatedWith = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcMaterialRelationship>(this, "RelatedMaterials");
                    else _IsRelatedWith = new List<IfcMaterialRelationship>();
                return _IsRelatedWith; } set { _IsRelatedWith = value; }
        }
        protected List<IfcMaterialRelationship> _RelatesTo = null;
        public List<IfcMaterialRelationship> RelatesTo
        {
            get {
                // Same pattern, but this uses RelatingMaterial, so RelatesTo collects the
                // relationships that point at this material through RelatingMaterial.
                if (_RelatesTo == null)
                    if (RalriRexRoot.ImportingStepFile) _RelatesTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcMaterialRelationship>(this, "RelatingMaterial");
                    else _RelatesTo = new List<IfcMaterialRelationship>();
                return _RelatesTo; } set { _RelatesTo = value; }
        }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // The counter starts at 1 so that the inherited attributes are read first and Name
            // follows them.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Category = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Category, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
