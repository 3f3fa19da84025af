/*
 * Describes one constituent of a material set: its name, description, material, fraction and
 * category. ParceStepRepresentation reads these after the IfcMaterialDefinition attributes, and
 * GenerateStepRepresentation writes them in the same order. ToMaterialConstituentSet is not read
 * from the record. It is looked up during import as the IfcMaterialConstituentSet whose
 * MaterialConstituents list contains this constituent.
 */
namespace RalriRex.IfcEntities
{
    public class IfcMaterialConstituent : IfcMaterialDefinition
    {
        protected IfcLabel _Name = null;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        protected IfcText _Description = null;
        public IfcText Description { get { return _Description; } set { _Description = value; } }
        protected IfcMaterial _Material = null;
        public IfcMaterial Material { get { return _Material; } set { _Material = value; } }
        /// <summary>
        /// Fraction starts as null, like the other fields here, and is set only by parsing or
        /// assignment.
        /// </summary>
        protected IfcNormalisedRatioMeasure _Fraction = null;
        public IfcNormalisedRatioMeasure Fraction { get { return _Fraction; } set { _Fraction = value; } }
        protected IfcLabel _Category = null;
        public IfcLabel Category { get { return _Category; } set { _Category = value; } }
        /// <summary>
        /// Reverse link to the owning IfcMaterialConstituentSet, computed lazily rather than
        /// parsed.
        /// </summary>
        protected IfcMaterialConstituentSet _ToMaterialConstituentSet = null;
        public IfcMaterialConstituentSet ToMaterialConstituentSet
        {
            get
            {
                // The lookup runs only while importing and only while the field is null. Outside
                // import, an unset link returns null. If the lookup itself gives null, nothing is
                // cached and it runs again on the next read.
                if (_ToMaterialConstituentSet == null && RalriRexRoot.ImportingStepFile)
                    _ToMaterialConstituentSet = RalriRexRoot.ImportStepFile.GenerateInverseAttribute<IfcMaterialConstituentSet>(this, "MaterialConstituents");
                return _ToMaterialConstituentSet;
            }
            set { _ToMaterialConstituentSet = value; }
        }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // Restarting at 1 lets the base attributes take the first positions, so Name follows
            // the last inherited attribute.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Material is the only entity reference among the five values, so it is the one read
            // with GetReferenceItem.
            _Material = ifcFile.GetReferenceItem<IfcMaterial>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Fraction = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Category = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Material, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Fraction, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Category, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
