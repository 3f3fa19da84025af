/*
 * A control item that carries an optional predefined type plus sets of cost values and physical
 * quantities. After the inherited attributes, parsing reads the type and then both sets, each as a
 * collection of references. Generation emits them in the same order, writing the sets through
 * RepresentSetOf.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCostItem : IfcControl
    {
        protected IfcCostItemTypeEnum? _PredefinedType;
        protected List<IfcCostValue> _CostValues;
        protected List<IfcPhysicalQuantity> _CostQuantities;
        public IfcCostItemTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }
        /// <summary>
        /// On first read the getter creates an empty list if none was parsed or assigned, so
        /// callers can add entries directly; that same list is returned on later reads.
        /// </summary>
        public List<IfcCostValue> CostValues { set { _CostValues = value; } get { if (_CostValues == null) _CostValues = new List<IfcCostValue>(); return _CostValues; } }
        public List<IfcPhysicalQuantity> CostQuantities { set { _CostQuantities = value; } get { if (_CostQuantities == null) _CostQuantities = new List<IfcPhysicalQuantity>(); return _CostQuantities; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcCostItemTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCostItemTypeEnum.USERDEFINED);
            // These reads replace any list that an earlier getter call created with the set found
            // in the record.
            _CostValues = ifcFile.GetSetOfReferenceItems<IfcCostValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CostQuantities = ifcFile.GetSetOfReferenceItems<IfcPhysicalQuantity>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field is passed directly rather than the property, so whatever the field
            // currently holds is written and no list is created on the way.
            ifcFile.RepresentSetOf<IfcCostValue>(_CostValues, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcPhysicalQuantity>(_CostQuantities, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
