/*
 * Links a representation item to a set of style assignments and a label, read in that order after
 * the base attributes and written back in the same order. Item is a single reference, Styles a set
 * of select values and Name a typed label. The counter shared with the base decides which
 * attribute position each of them occupies.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStyledItem : IfcRepresentationItem
    {
        // IfcStyledItem.Item
        protected IfcRepresentationItem _Item;
        public IfcRepresentationItem Item { get { return _Item; } set { _Item = value; } }
        // IfcStyledItem.Styles : IfcStyleAssignmentSelect
        protected List<IfcStyleAssignmentSelect> _Styles;
        /// <summary>
        /// Reading Styles never yields null: an unset field is replaced by a new empty list, which
        /// is then kept in the field.
        /// </summary>
        public List<IfcStyleAssignmentSelect> Styles { get { if (_Styles == null) { _Styles = new List<IfcStyleAssignmentSelect>(); } return _Styles; } set { _Styles = value; } }
        // IfcStyledItem.Name
        protected IfcLabel _Name;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Item = ifcFile.GetReferenceItem<IfcRepresentationItem>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Styles = ifcFile.GetSetOfSelectItems<IfcStyleAssignmentSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Item, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field, not the property, is handed over here, so the lazy empty list is only
            // present if Styles was read beforehand.
            ifcFile.RepresentSetOf(_Styles, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
