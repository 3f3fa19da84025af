/*
 * Extends a group with inventory data: an optional type, a jurisdiction taken from an actor
 * select, responsible persons, an update date and two cost values. ParceStepRepresentation fills
 * the six protected fields from a STEP record in declaration order once the base chain has read
 * its attributes. GenerateStepRepresentation appends them in that same order, so the two methods
 * must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcInventory : IfcGroup
    {
        /// <summary>
        /// Nullable, so an absent type stays null instead of taking an enum default.
        /// </summary>
        protected IfcInventoryTypeEnum? _PredefinedType;
        protected IfcActorSelect _Jurisdiction;
        /// <summary>
        /// Left null until set; the ResponsiblePersons getter then puts an empty list in its place,
        /// so property callers never get null.
        /// </summary>
        protected List<IfcPerson> _ResponsiblePersons;
        protected IfcDate _LastUpdateDate;
        protected IfcCostValue _CurrentValue;
        protected IfcCostValue _OriginalValue;

        public IfcInventoryTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        public IfcActorSelect Jurisdiction { get { return _Jurisdiction; } set { _Jurisdiction = value; } }
        //ResponsiblePersons is SET Attribute
        public List<IfcPerson> ResponsiblePersons { get { if (_ResponsiblePersons == null) { _ResponsiblePersons = new List<IfcPerson>(); } return _ResponsiblePersons; } set { _ResponsiblePersons = value; } }
        public IfcDate LastUpdateDate { get { return _LastUpdateDate; } set { _LastUpdateDate = value; } }
        public IfcCostValue CurrentValue { get { return _CurrentValue; } set { _CurrentValue = value; } }
        public IfcCostValue OriginalValue { get { return _OriginalValue; } set { _OriginalValue = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Resetting before the base call lets the inherited attributes be read first, moving
            // the shared counter past them.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _PredefinedType = (IfcInventoryTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcInventoryTypeEnum.ASSETINVENTORY);
            // Read as a select item, so the parsed value may be any type the select admits rather
            // than one fixed entity.
            _Jurisdiction = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ResponsiblePersons = ifcFile.GetSetOfReferenceItems<IfcPerson>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LastUpdateDate = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CurrentValue = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // CurrentValue and OriginalValue share a type, so only their order, fifth and then
            // sixth among this class's attributes, tells them apart; swapping these two lines
            // would silently exchange the values.
            _OriginalValue = ifcFile.GetReferenceItem<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Jurisdiction, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // A set goes through RepresentSetOf, the writing side of GetSetOfReferenceItems used
            // when parsing.
            ifcFile.RepresentSetOf<IfcPerson>(_ResponsiblePersons, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LastUpdateDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_CurrentValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OriginalValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
