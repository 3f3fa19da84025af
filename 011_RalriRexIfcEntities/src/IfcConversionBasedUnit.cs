/*
 * Describes a unit made from a name and a conversion factor, and reads and writes those two
 * attributes after the ones its base unit handles. HasExternalReference is an inverse list that is
 * never parsed or written; it is built on first read, either from the file being imported or as an
 * empty list.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcConversionBasedUnit : IfcNamedUnit
    {
        protected IfcLabel _Name;
        protected IfcMeasureWithUnit _ConversionFactor;
        protected List<IfcExternalReferenceRelationship> _HasExternalReference;

        public IfcLabel Name { set { _Name = value; } get { return _Name; } }
        public IfcMeasureWithUnit ConversionFactor { set { _ConversionFactor = value; } get { return _ConversionFactor; } }
        /// <summary>
        /// The list is filled lazily. While an import runs, the import file collects each
        /// IfcExternalReferenceRelationship whose RelatedResourceObjects refers to this unit;
        /// outside an import the list starts empty. The result is cached in the field, and
        /// assigning null makes the next read build it again.
        /// </summary>
        public List<IfcExternalReferenceRelationship> HasExternalReference
        {
            set { _HasExternalReference = value; }

            get
            {
                if (_HasExternalReference == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                        _HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
                    else
                        _HasExternalReference = new List<IfcExternalReferenceRelationship>();
                }
                return _HasExternalReference;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // ConversionFactor points to another record, so it is read with GetReferenceItem
            // rather than GetTypedItem.
            _ConversionFactor = ifcFile.GetReferenceItem<IfcMeasureWithUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConversionFactor, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
